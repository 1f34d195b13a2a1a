/*
 * Declares four plain enumerations of fixed choices: a pending or cleared status, two posting
 * options, three customer kinds and three banner kinds; none holds logic or shared state.
 */
namespace ObmeNia
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAPendingClear
    {
        /// <summary>
        /// With default numbering, Pending is 0, Clear is 1 and All is 2.
        /// </summary>
        Pending, Clear, All
    };
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAShopifyPostingOption
    {
        POSOrder, POSInvoice
    };
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAWebRetailerCustomerType
    {
        PosCustomer, Party, Retailer
    };
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum Influencer_BannerType
    {
        Offer, CompanyProfile, Promotion
    }
}
