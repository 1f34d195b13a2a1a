/*
 * Manpower requisition level master record: designation IDs as a string, a row status and shared
 * master fields in a nested CommonInfo. Cleanup guarantees CommonInfo and hands on to it, IsValid
 * needs a non-blank name, and two helpers build request objects from that same CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebManpowerRequisitionLevelMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string DesignationIDs;
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebManpowerRequisitionLevelMasterInfo()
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
            // Depends on CommonInfo being non-null, which the constructor or
            // SetDefaultValuesAndCleanData ensures. DesignationIDs and RowStatus are not checked.
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
             }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project are filled through nested initializers, which write id into
            // the objects the constructor made instead of assigning new ones. currentLevel starts
            // at 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = {id = ""},
                Project = {id = ""},
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
