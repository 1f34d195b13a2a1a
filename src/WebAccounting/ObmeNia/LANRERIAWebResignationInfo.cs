/*
 * Records one employee's resignation or termination: its type and status, a reason, and the
 * desired and relieving dates as strings. SetDefaultValuesAndCleanData keeps CommonInfo and
 * Employee non-null, which IsValid depends on when it reads Employee.id. The InputFor_ methods all
 * build their requests from the same CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebResignationInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Employee;
        
        [DataMember]
        public LANRERIAResignTerminateType ResignTerminateType;

        [DataMember]
        public string Reason;

        [DataMember]
        public string DesiredDate;

        [DataMember]
        public string ReleavingDate;

        /// <summary>
        /// ResignTerminateStatus is stored as given; no method here checks it against
        /// ResignTerminateType or the dates.
        /// </summary>
        [DataMember]
        public LANRERIAResignTerminateStatus ResignTerminateStatus;

        public LANRERIAWebResignationInfo()
        {
            this.Employee = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {

            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Employee == null)
                Employee = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            // The employee reference is the only rule enforced. Reason may be empty and
            // DesiredDate may fall after ReleavingDate without affecting the result.
            if (!LANRERIAValidateData.IsValidGUID(this.Employee.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The new authorization input gets blank Department and Project ids, an empty remark
            // and level 1, all set after it is built from CommonInfo.
            LANRERIAWebVoucherAuthorizationInfo data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            data.Department.id = "";
            data.Project.id = "";
            data.Remark = "";
            data.currentLevel = 1;

            return data;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    }
}
