/*
 * Party priority master record with an integer level, a row status and shared master fields in a
 * nested CommonInfo. Cleanup makes sure CommonInfo exists and hands on to it, after which IsValid
 * can require a non-blank name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPartyPriorityMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public int Level;        
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebPartyPriorityMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();

            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Level and RowStatus are not checked. A null, empty or whitespace name fails with
            // NameBlank, and CommonInfo must be non-null before this runs.
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
             }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
