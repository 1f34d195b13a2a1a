/*
 * Holds a bill of quantities for one project and currency: common master info plus a list of
 * LANRERIAWebRE_ProjectBOQDetail rows. The constructor and SetDefaultValuesAndCleanData both make
 * sure CommonInfo and Detail exist, and IsValid rejects only a blank common name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region RE_ProjectBOQInfo

    [DataContract]
    public class LANRERIAWebRE_ProjectBOQInfo : TORLANIAWebClass
    {        
        [DataMember]
        public string ProjectID;
        [DataMember]
        public string CurrencyID;
        [DataMember]
        public List<LANRERIAWebRE_ProjectBOQDetail> Detail;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebRE_ProjectBOQInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Detail = new List<LANRERIAWebRE_ProjectBOQDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Detail rows themselves are not inspected; ProjectID and CurrencyID are left as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) { Detail = new List<LANRERIAWebRE_ProjectBOQDetail>(); }
        }

        /// <summary>
        /// Reads CommonInfo.Name directly, so CommonInfo must be non-null, as it is after
        /// SetDefaultValuesAndCleanData.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
