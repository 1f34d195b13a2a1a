/*
 * Carries one custom report entry for the web API: the menu object it belongs to, that object's
 * display name, the report name, and the client type used to view it. All fields are plain values
 * set by the caller. The constructor and SetDefaultValuesAndCleanData do nothing, and IsValid
 * reports Success for any input.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebManageCustomReportInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAMenuMaster ObjectID;

        [DataMember]
        public string ObjectName;

        [DataMember]
        public string ReportName;

        [DataMember]
        public LANRERIADataReportViewClientType ViewClientType;

        public LANRERIAWebManageCustomReportInfo()
        {
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
}
