/*
 * Holds a leave type as a serializable contract with indemnity and applicability kinds,
 * transferable and cashable switches, and calculation strings. It also carries a ledger and
 * sub-ledger, a deduction basis, several integer settings including SOPYears, BeforeSOP and
 * AfterSOP, a division id string and three slab lists. The first slab list bounds each row with
 * From and Upto, while the indemnity and resignation lists share one row type with only an Upto
 * bound. SetDefaultValuesAndCleanData should run before IsValid, which reads CommonInfo.Name and
 * checks nothing else.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebLeaveMasterSlabBenefitInfo
    {
        [DataMember]
        public int From;
        [DataMember]
        public int Upto;
        [DataMember]
        public double Percentage;
    }

    /// <summary>
    /// Both IndemnitySlabBenefitDetail and ResignationSlabBenefitDetail use this row type, so a
    /// change to its fields affects both lists.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo
    {
        [DataMember]
        public int Upto;
        [DataMember]
        public double Percentage;
    }

    [DataContract]
    public class LANRERIAWebLeaveMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIALeaveIndemnity LeaveIndemnity;
        [DataMember]
        public LANRERIALeaveApplicable LeaveApplicable;
        [DataMember]
        public bool Transferable;
        [DataMember]
        public bool Cashable;
        [DataMember]
        public String Calculation;
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public IDName SubLedger;
        [DataMember]
        public String EncashCalculation;
        [DataMember]
        public String FullFinalCalculation;
        [DataMember]
        public LANRERIALeaveType LeaveType;
        [DataMember]
        public LANRERIALeaveDeductionBasedOn DeductionBasedOn;
        [DataMember]
        public int ContinueLeave;
        [DataMember]
        public int Numbers;
        [DataMember]
        public int SOPYears;
        [DataMember]
        public int BeforeSOP;
        [DataMember]
        public int AfterSOP;
        [DataMember]
        public List<LANRERIAWebLeaveMasterSlabBenefitInfo> SlabBenefitDetail;
        [DataMember]
        public List<LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo> IndemnitySlabBenefitDetail;
        [DataMember]
        public List<LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo> ResignationSlabBenefitDetail;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public String DivisionIDs;
        public LANRERIAWebLeaveMasterInfo()
        {
            // LeaveIndemnity gets Leave only here. SetDefaultValuesAndCleanData does not reset it,
            // so an instance not built by this constructor keeps whatever value it arrived with.
            LeaveIndemnity = LANRERIALeaveIndemnity.Leave;
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            SlabBenefitDetail = new List<LANRERIAWebLeaveMasterSlabBenefitInfo>();
            IndemnitySlabBenefitDetail = new List<LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo>();
            ResignationSlabBenefitDetail = new List<LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo>();
            Ledger = new IDName();
            SubLedger = new IDName();

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Each null nested object and list is restored on its own, so a payload missing only some
        /// of them keeps the rest. Scalar settings such as LeaveType and the integer counts are
        /// left unchanged.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Ledger == null)
                Ledger = new IDName();
            if (SubLedger == null)
                SubLedger = new IDName();
            if (SlabBenefitDetail == null)
                SlabBenefitDetail = new List<LANRERIAWebLeaveMasterSlabBenefitInfo>();
            if (IndemnitySlabBenefitDetail == null)
                IndemnitySlabBenefitDetail = new List<LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo>();
            if (ResignationSlabBenefitDetail == null)
                ResignationSlabBenefitDetail = new List<LANRERIAWebLeaveMasterIndemnitySlabBenefitInfo>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Fails only on a blank or whitespace-only name; slabs, counts and ledgers are not
            // checked.
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project are assigned into existing objects from the
            // LANRERIAWebVoucherAuthorizationInfo constructor, and the level starts at 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
