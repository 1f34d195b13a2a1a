// 11-Jun-2019 : Added class member market_place_rights
// 04-Aug-2016 : Added Code to See First time login or not
// 03-Dec-2016 : Added Code for OTP
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Carries user, company, database, credential and OTP values together with market place
    /// rights; every string member starts as string.Empty rather than null when the object is built
    /// with new.
    /// </summary>
    [DataContract]
    public class ABUserValidationInfo
    {
        [DataMember]
        public string enterprise_id = string.Empty;

        [DataMember]
        public string default_company_id = string.Empty;

        [DataMember]
        public string company_id = string.Empty;

        [DataMember]
        public string company_name = string.Empty;

        [DataMember]
        public string password = string.Empty;

        [DataMember]
        public string user_id = string.Empty;

        [DataMember]
        public string user_name = string.Empty;

        [DataMember]
        public string db_name = string.Empty;

        [DataMember]
        public int master_type;

        [DataMember]
        public bool enterprise_first_time;

        [DataMember]
        public bool company_first_time;

        [DataMember]
        public bool otp_based_login;

        [DataMember]
        public string otp = string.Empty;

        [DataMember] public AbMarketPlaceUserRights market_place_rights;

        /// <summary>
        /// Creating the rights object here means new instances never have a null
        /// market_place_rights; DataContractSerializer runs neither constructors nor field
        /// initializers, so on that path an absent member stays null.
        /// </summary>
        public ABUserValidationInfo()
        {
            market_place_rights = new AbMarketPlaceUserRights();
        } 
    }

    /// <summary>
    /// Rights flags default to false and manage_order to 0 unless the input sets them.
    /// </summary>
    [DataContract]
    public class AbMarketPlaceUserRights
    {
        [DataMember]
        public string user_id;

        [DataMember]
        public bool manage_product;
        [DataMember]
        public bool manage_content;
        [DataMember]
        public bool manage_crm;
        [DataMember]
        public bool is_admin;
        /// <summary>
        /// IsRequired = false lets input omit this member without a deserialization error; it then
        /// keeps the int default of 0, and unlike the other rights it is a number, not a flag.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int manage_order;
    }
}
