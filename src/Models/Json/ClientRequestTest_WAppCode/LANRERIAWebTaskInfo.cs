/*
 * Task record with subject, description, assignee and assigner references, status, priority and an
 * optional list of detail entries. SetDefaultValuesAndCleanData must run before IsValid whenever
 * AssignedTo or AssignedBy could be null, because IsValid reads their id directly. IsValid checks
 * fields in a fixed order and returns only the first failure.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTaskInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;        
        [DataMember]
        public string Subject;
        [DataMember]
        public string Description;        
        [DataMember]
        public IDName AssignedTo;        
        [DataMember]
        public IDName AssignedBy;        
        [DataMember]
        public LANRERIATaskStatus Status;     
        [DataMember]
        public LANRERIATaskPriority Priority;
        /// <summary>
        /// IsRequired = false, which is the attribute's default, lets a payload leave out
        /// lstDetail. The cleanup method does not recreate the list, so it is not guaranteed to be
        /// non-null there.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<LANRERIAWebTaskDetailInfo> lstDetail;
        public LANRERIAWebTaskInfo()
        {
            AssignedTo = new IDName();
            AssignedBy = new IDName();
            lstDetail = new List<LANRERIAWebTaskDetailInfo>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Replaces only null references. Existing ones and their ids are kept.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (AssignedTo == null)
            {
                AssignedTo = new IDName();
            }
            if (AssignedBy == null)
            {
                AssignedBy = new IDName();
            }
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Order matters: when both Subject and Description are blank, only the
            // Subject_Cannot_Left_Blank result is returned.
            if (string.IsNullOrWhiteSpace(Subject))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Subject cannot be left blank", LANRERIASubErrorCode.Subject_Cannot_Left_Blank);
            }
            if (string.IsNullOrWhiteSpace(Description))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Description cannot be left blank", LANRERIASubErrorCode.Description_Cannot_Left_Blank);
            }
            // The two reference checks return no sub-error code, unlike the text checks.
            // LANRERIAValidateData.IsValidGUID decides whether an id passes.
            if (!LANRERIAValidateData.IsValidGUID(AssignedTo.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Assigned To cannot be left blank");
            }
            if (!LANRERIAValidateData.IsValidGUID(AssignedBy.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Assigned By cannot be left blank");
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
