/*
 * Parent document kinds with explicit codes 0 to 12; None is 0 and is the default.
 */
namespace ObmeNia
{
    [SmartAssembly.Attributes.DoNotObfuscateType()]
    [SmartAssembly.Attributes.DoNotObfuscate()]
    public enum LinkageParentMode
    {
        /// <summary>
        /// Explicit codes keep each value fixed if members are reordered.
        /// </summary>
        None = 0,
        Order = 1,
        Challan = 2,
        Bill=3,
        Requisition=4,
        MaterialRecIssue=5,
        Enquiry = 6,
        ProductionOrder = 7,
        GateEntry = 8,
        ServiceOutJobCard=9,
        JobBookingRepair = 10,
        InternalQualityChecking = 11,
        LCORequest = 12
    }
}
