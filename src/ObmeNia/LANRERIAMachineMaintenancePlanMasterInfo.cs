/*
 * Serializable maintenance plan master that pairs common info with a list of activity texts. Both
 * the constructor and SetDefaultValuesAndCleanData leave CommonInfo and ActivityList non-null, so
 * callers can add activities without checking. IsValid requires only the name, and two helpers
 * build numbering and voucher authorization inputs from CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMachineMaintenancePlanMasterInfo : TORLANIAWebClass
    {
#pragma warning disable
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public List<String> ActivityList;
#pragma warning restore
        public LANRERIAWebMachineMaintenancePlanMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            ActivityList = new List<String>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            // A null list, which deserialization can leave behind, becomes empty. An existing list
            // keeps its entries.
            if (ActivityList == null) { ActivityList = new List<String>(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
           
            // An empty ActivityList is accepted, and entries are not inspected, so blank or
            // duplicate activity strings pass.
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank",LANRERIASubErrorCode.NameBlank));
            }
            
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }



        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return (CommonInfo.InputFor_GetMasterNumber());
        }



        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return (new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 }); 
        }
    }
}
