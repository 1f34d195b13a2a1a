/*
 * Bundles one employee's timesheet lines, with a ToDate string, under a shared CommonInfo. IsValid
 * tests only the detail list: the list must be non-empty, then each LANRERIAWebTimesheetDetail
 * validates itself in order and the first failure is returned. GetControlValues hands off to
 * CommonInfo, so CommonInfo must be non-null when it is called, which SetDefaultValuesAndCleanData
 * ensures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTimesheetInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Employee;

        [DataMember]
        public string ToDate;

        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// Each line's own IsValid decides whether that line is valid; this class adds no checks
        /// across lines.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebTimesheetDetail> lstDetail;

        public LANRERIAWebTimesheetInfo()
        {
            this.Employee = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.lstDetail = new List<LANRERIAWebTimesheetDetail>();
        }

        public void SetDefaultValuesAndCleanData()
        {


            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Employee == null)
                Employee = new IDName();

            if (this.lstDetail == null)
                this.lstDetail = new List<LANRERIAWebTimesheetDetail>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            
            // Employee and ToDate are not validated. A timesheet with a blank employee id passes
            // as long as it has at least one line and every line is valid.
            if (this.lstDetail == null || this.lstDetail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Detail is blank", LANRERIASubErrorCode.DetailIsBlank);

            foreach (LANRERIAWebTimesheetDetail ep in lstDetail)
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

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // The dictionary comes entirely from CommonInfo; no timesheet field is added to it.
            return this.CommonInfo.GetControlValues();
        }
    }
}
