/*
 * Carries an employee login and its permissions. It holds identity and credentials, default
 * division and branch, a back-days limit and a period range, contact data and an OTP flag. Allowed
 * division, branch, group, brand and project IDs each travel as a single string, and permission
 * rows sit in a list. The constructor and SetDefaultValuesAndCleanData both make sure
 * PermissionDetail is a list; the second covers instances built by deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCVEmpPermissionInfo : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public string Name;
        [DataMember] public string UserName;
        [DataMember] public string Password;
        [DataMember] public string DefaultDivisionID;
        [DataMember] public string DefaultBranchID;
        [DataMember] public int AllowedBackDays;
        /// <summary>
        /// PeriodFrom and PeriodTo are plain strings, so this class does no date parsing and no
        /// check that From comes before To.
        /// </summary>
        [DataMember] public string PeriodFrom;
        [DataMember] public string PeriodTo;
        [DataMember] public bool Inactive;
        [DataMember] public string Phone;
        [DataMember] public string Email;
        [DataMember] public bool RequiredOTP;
        /// <summary>
        /// Each kind of allowed ID is one string, not a list.
        /// </summary>
        [DataMember] public string AllowedDivisionIDs;
        [DataMember] public string AllowedBranchIDs;
        [DataMember] public string AllowedGroupIDs;
        [DataMember] public string AllowedBrandIDs;
        /// <summary>
        /// IsRequired = false is already the DataContract default; a payload without this member
        /// still deserializes, leaving the field null.
        /// </summary>
        [DataMember(IsRequired = false)] public string AllowedProjectIDs;
        [DataMember] public List<LANRERIAWebCVEmpPermissionDetail> PermissionDetail;
        public LANRERIAWebCVEmpPermissionInfo()
        {
            PermissionDetail = new List<LANRERIAWebCVEmpPermissionDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only PermissionDetail is restored; null strings such as AllowedBranchIDs or PeriodFrom
        /// stay null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (PermissionDetail == null)
            {
                PermissionDetail = new List<LANRERIAWebCVEmpPermissionDetail>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
