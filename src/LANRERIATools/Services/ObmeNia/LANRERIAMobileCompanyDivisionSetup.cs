/*
 * Company and division settings for a mobile client: yes/no flags, inventory level, rate decimals
 * and the base currency. The constructor only creates BaseCurrency, as an empty IDName.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAMobileCompanyDivisionSetup
    {
        [DataMember] public LANRERIAYesNo MultipleCurrency;

        [DataMember] public IDName BaseCurrency;

        [DataMember] public LANRERIAYesNo UseWarehouse;

        [DataMember] public LANRERIAInventoryLevel InventoryLevel;

        [DataMember] public LANRERIAYesNo BrandWiseDocument;

        [DataMember] public LANRERIAItemRateDecimal ItemRateDecimal;


        public LANRERIAMobileCompanyDivisionSetup()
        {
            BaseCurrency = new IDName();
        }
    }
}
