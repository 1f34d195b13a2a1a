/*
 * Names the parts of a grid filter definition, with explicit values 1 to 10.
 */
namespace ObmeNia
{
    [SmartAssembly.Attributes.DoNotObfuscateType()]
    [SmartAssembly.Attributes.DoNotObfuscate()]
    public enum GridFilterEnum
    {   
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        ControlName = 1,
        Operator = 2,
        FLTName = 3,
        FltCriterion = 4,
        FilterFieldName = 5,
        Caption = 6,
        SelectionOption = 7,
        ParamName = 8,
        ComboItems = 9,
        DefaultValue=10
    }
}
