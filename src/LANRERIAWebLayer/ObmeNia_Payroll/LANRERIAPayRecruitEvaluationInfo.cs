/*
 * Defines the recruitment evaluation payload. A plain detail row holds a criterion id and an
 * integer score. The evaluation ties a vacancy, an evaluator and a candidate to a review level, a
 * result status, an attendance note and an offered salary, plus a list of those rows. Like the
 * other transaction payloads, it wraps the shared CommonInfo header. SetDefaultValuesAndCleanData
 * must run on deserialized input before IsValid, because validation dereferences CommonInfo,
 * Vacancy and Candidate directly. The InputFor_ methods derive voucher numbering, authorisation
 * and exception requests from CommonInfo alone.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Plain score row with no defaults: CriteriaID can arrive null and Score is 0 when omitted.
    /// Nothing in these classes validates either value.
    /// </summary>
    [DataContract]
    public class LANRERIAPayRecruitEvaluationDetail
    {
        #region ========== Constructor ==========
        public LANRERIAPayRecruitEvaluationDetail()
        {
        }
        #endregion
        #region ========== Public Data Members  ==========
        [DataMember]
        public string CriteriaID;
        [DataMember]
        public int Score;
        #endregion
    }
    /// <summary>
    /// One recruitment evaluation of one candidate against one vacancy, scored per criterion
    /// through lstDetail.
    /// </summary>
    [DataContract]
    public class LANRERIAPayRecruitEvaluationInfo : TORLANIAWebClass
    {
        #region ========== Constructor ==========
        /// <summary>
        /// Allocates the object and list fields only. ReviewLevel, Status and OfferedSalary keep
        /// their zero defaults, and Inpresence stays null.
        /// </summary>
        public LANRERIAPayRecruitEvaluationInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Vacancy = new IDName();
            this.EvaluatedBy = new IDName();
            this.Candidate = new IDName();
            this.lstDetail = new List<LANRERIAPayRecruitEvaluationDetail>();
        }
        #endregion


        #region ========== Common Param======
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        #endregion

        #region ========== Grid & Frame Param ==========
        [DataMember]
        public IDName Vacancy;
        [DataMember]
        public IDName EvaluatedBy;
        [DataMember]
        public IDName Candidate;
        [DataMember]
        public int ReviewLevel;
        [DataMember]
        public RecruitResultStatus Status;
        [DataMember]
        public string Inpresence;
        [DataMember]
        public double OfferedSalary;
        [DataMember]
        public List<LANRERIAPayRecruitEvaluationDetail> lstDetail;


        #endregion

        #region ========== public Function ==========
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Fills null IDName fields and lstDetail, then delegates header cleanup to CommonInfo.
        /// Inpresence and the numeric fields stay exactly as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(this.Vacancy == null)
                this.Vacancy = new IDName();
            if(this.EvaluatedBy == null)
                this.EvaluatedBy = new IDName();
            if(this.Candidate == null)
                this.Candidate = new IDName();
            if(this.lstDetail == null)
                this.lstDetail = new List<LANRERIAPayRecruitEvaluationDetail>();
            if(this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Order is CommonInfo, then Vacancy, then Candidate, returning the first failure.
        /// EvaluatedBy is not required here, unlike in the employee evaluation. An empty lstDetail
        /// or a zero OfferedSalary still passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retObj = this.CommonInfo.IsValid(master_type);
            if(retObj.ReturnCode != LANRERIAServiceError.Success)
                return retObj;

            if(!LANRERIAValidateData.IsValidGUID(this.Vacancy.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Vacancy cannot be left blank", LANRERIASubErrorCode.Vacancy_Cannot_be_Left_Blank);

            if(!LANRERIAValidateData.IsValidGUID(this.Candidate.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Candidate cannot be left blank", LANRERIASubErrorCode.Candidate_Cannot_Left_Blank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Starts authorisation at level 1 with blank department, project and remark. OfferedSalary
        /// is not passed as an amount.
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
