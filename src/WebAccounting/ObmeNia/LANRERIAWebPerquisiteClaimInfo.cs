/*
 * Gathers one employee's perquisite claims for a month into a list of
 * LANRERIAWebPerquisiteClaimDetail lines under a shared CommonInfo. IsValid works top-down: it
 * checks the header fields, then asks each line to validate itself against its own remaining
 * limit, and returns the first line failure unchanged. SetDefaultValuesAndCleanData should run
 * first so that Employee and the list are non-null. The InputFor_ methods pass CommonInfo on to
 * the voucher numbering, authorization and exception requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPerquisiteClaimInfo : TORLANIAWebClass
    {
        [DataMember]
        public int Month;
        [DataMember]
        public int Year;

        [DataMember]
        public IDName Employee;

        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// Each line is checked only against its own Limit and AlreadyConsumed. Two lines with the
        /// same PerqIndex are validated separately, and nothing here adds their amounts together.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebPerquisiteClaimDetail> lstDetail;

        public LANRERIAWebPerquisiteClaimInfo()
        {
            this.Employee = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.lstDetail = new List<LANRERIAWebPerquisiteClaimDetail>();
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

            if (this.lstDetail == null)
                this.lstDetail = new List<LANRERIAWebPerquisiteClaimDetail>();

            
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (!LANRERIAValidateData.IsValidGUID(this.Employee.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);

            if (this.Month < 1 || this.Month > 12)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid Month", LANRERIASubErrorCode.Invalid_Month);

            if (this.Year < 1950 || this.Year > 2100)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid Year", LANRERIASubErrorCode.Invalid_Year);

            // An empty list is an error, not a no-op, so a claim must hold at least one line. The
            // null test lets this check work even if the list was never cleaned.
            if (this.lstDetail == null  || this.lstDetail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Detail is blank", LANRERIASubErrorCode.DetailIsBlank);

            // Lines are checked in list order and validation stops at the first failing one. Only
            // that line's pending limit appears in the message, even if later lines also exceed
            // theirs.
            foreach(LANRERIAWebPerquisiteClaimDetail ep in lstDetail)
            {
                LANRERIAServiceRetObject ret = ep.IsValid(master_type);
                if (ret.ReturnCode != LANRERIAServiceError.Success)
                    return ret;
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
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
