/*
 * Distinguishes the kinds of user; zero, the default, is Influencer.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIASollavoUserType
    {
        Influencer = 0, 
        Dealer = 1,
        Approver=2
    }
}
