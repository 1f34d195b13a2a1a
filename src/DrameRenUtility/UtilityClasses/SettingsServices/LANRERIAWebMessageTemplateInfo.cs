/*
 * Carries a message template definition as a data contract: subject and message text, a value
 * condition made of ValueCondition, Operater and Amount, recipient and column lists, and links to
 * a query and reports. The constructor and SetDefaultValuesAndCleanData keep the list members
 * non-null. The constructor covers instances it builds, and the cleanup covers instances that
 * arrive without it. GetControlValues and IsValid do not read any field.
 */
using System.Runtime.Serialization;

using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract()] public class LANRERIAWebMessageTemplateInfo : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public LANRERIAMenuMaster DocumentID;
        [DataMember] public string Name;
        [DataMember] public string Subject;
        [DataMember] public string Message;

        [DataMember] public string ValueCondition;
        [DataMember] public string Operater;
        [DataMember] public double Amount;

        [DataMember] public bool IsDefault;
        [DataMember] public bool WithDigitalSignature;  // DigitalSignature true or false

        [DataMember] public string DLTApprovalID;                // DLT API Approval Id
        [DataMember] public bool AuthorizationDefault;
        [DataMember] public string AdditionalTemplateCondition;

        [DataMember] public LANRERIAWebMessageType MessageType;
        [DataMember] public LANRERIAAutoFire AutoFire;
        [DataMember] public LANRERIAFileTypes AttachedFotmat;
        [DataMember] public List<LANRERIAWebEmailSMSSendTo> SendTo;
        [DataMember] public List<string> SendToFix;
        [DataMember] public string DivisionIDs;
        [DataMember] public string QueryID;
        [DataMember] public string Query;
        [DataMember] public string WhereClause;
        [DataMember] public string IDColumn;
        [DataMember] public bool IsFreezed;

        [DataMember] public string ReportID;
        [DataMember] public List<IDName> ReportName;

        [DataMember] public List<FCANMessageTemplateColumnDetail> ColumDetail;

        /// <summary>
        /// Creates the four lists so a new template can be filled at once. A DataContractSerializer
        /// does not run this constructor, which is why SetDefaultValuesAndCleanData repeats most of
        /// this work.
        /// </summary>
        public LANRERIAWebMessageTemplateInfo() {
            SendTo = new List<LANRERIAWebEmailSMSSendTo>();
            SendToFix = new List<string>();
            ReportName = new List<IDName>();
            ColumDetail = new List<FCANMessageTemplateColumnDetail>();
        }
        /// <summary>
        /// Returns null, so callers must not expect a dictionary from this type.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        /// <summary>
        /// Replaces null lists with empty ones and keeps lists that arrived. SendToFix is not
        /// covered here, so code reading it must still allow for null.
        /// </summary>
        public void SetDefaultValuesAndCleanData() {
            if (this.SendTo == null) {
                this.SendTo = new List<LANRERIAWebEmailSMSSendTo>();
            }
            if (this.ReportName == null) {
                this.ReportName = new List<IDName>();
            }
            if (this.ColumDetail == null) {
                this.ColumDetail = new List<FCANMessageTemplateColumnDetail>();
            }
        }
        /// <summary>
        /// Returns Success with an empty message for any master_type, without looking at a field.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    /// <summary>
    /// One row of ColumDetail: a column name with its AddInValuationCondition flag.
    /// </summary>
    [DataContract()] public class FCANMessageTemplateColumnDetail
    {
        [DataMember] public string ColumnName;   
        [DataMember] public bool AddInValuationCondition;
    }
}
