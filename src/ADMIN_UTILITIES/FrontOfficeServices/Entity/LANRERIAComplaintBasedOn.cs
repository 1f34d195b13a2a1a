/*
 * Names the basis of a complaint; the zero default is OrderBased, while -1 marks not applicable.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAComplaintBasedOn
    {
        LANRERIANotApplicable = -1,
        OrderBased = 0,
        ItemBased = 1,
        Generic = 2
    }
}
