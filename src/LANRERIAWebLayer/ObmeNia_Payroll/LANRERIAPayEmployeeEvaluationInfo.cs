/*
 * Carries one employee evaluation as a data contract: who evaluated whom, a status, and a list of
 * per-criterion scores, inside the shared transaction header held in CommonInfo. A deserialized
 * instance should go through SetDefaultValuesAndCleanData before IsValid. The data contract
 * serializer does not run constructors, so absent members arrive null, and IsValid reads
 * CommonInfo, EvaluatedBy and Employee without null checks. The InputFor_ methods then build
 * voucher numbering, authorisation and exception requests, each seeded only from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAPayEmployeeEvaluationInfo : TORLANIAWebClass
    {
        #region ========== Constructor ==========

        /// <summary>
        /// Allocates every object and list field so that a locally built instance is usable at
        /// once; Status keeps its enum zero value.
        /// </summary>
        public LANRERIAPayEmployeeEvaluationInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.EvaluatedBy = new IDName();
            this.Employee = new IDName();
            this.lstDetail = new List<LANRERIAPayRecruitEvaluationDetail>();
        }

        #endregion

        #region ========== Common Param======
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        #endregion

        #region ========== Grid & Frame Param ==========
        [DataMember]
        public IDName EvaluatedBy;
        [DataMember]
        public IDName Employee;
        [DataMember]
        public EmployeeEvaluationStatus Status;
        /// <summary>
        /// Each entry reuses the recruitment detail row, pairing a criterion id with an integer
        /// score.
        /// </summary>
        [DataMember]
        public List<LANRERIAPayRecruitEvaluationDetail> lstDetail;

        #endregion

        #region ========== Public Function ==========
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Only null members are replaced, so values already received are kept. CommonInfo is
        /// created if missing and then cleans itself. Entries in lstDetail are not touched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(this.EvaluatedBy == null)
                this.EvaluatedBy = new IDName();
            if(this.Employee == null)
                this.Employee = new IDName();
            if(this.lstDetail == null)
                this.lstDetail = new List<LANRERIAPayRecruitEvaluationDetail>();
            if(this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Checks run in a fixed order and return on the first failure: the header rules from
        /// CommonInfo, then EvaluatedBy, then Employee. lstDetail is not checked, so an evaluation
        /// with no scores passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retObj = this.CommonInfo.IsValid(master_type);
            if(retObj.ReturnCode != LANRERIAServiceError.Success)
                return retObj;

            if(!LANRERIAValidateData.IsValidGUID(this.EvaluatedBy.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "EvaluatedBy cannot be left blank", LANRERIASubErrorCode.Evaluate_By_Cannot_Left_Blank);

            if(!LANRERIAValidateData.IsValidGUID(this.Employee.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber( this.CommonInfo);
        }

        /// <summary>
        /// Starts authorisation at level 1 with blank department, project and remark; this document
        /// supplies no party or amount.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
        #endregion
    }
}
