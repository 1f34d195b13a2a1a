/*
 * Holds the payroll setup that a company stores, in two parts. The first is an income-tax table of
 * slab limits, rates, deduction caps and cess and surcharge values. The second is a company
 * payroll setup made of salary structure rows, statutory contribution settings, attendance and
 * overtime configuration, and a fixed block of perquisite rows. Both classes expose the same three
 * methods: GetControlValues, SetDefaultValuesAndCleanData to fill in missing sections, and IsValid
 * to accept or reject the record. Only the company setup has a real check, which requires at least
 * one salary structure row. GetComponentByAlias finds a salary component by its Alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using System.Windows.Forms;

namespace ObmeNia
{
    /// <summary>
    /// Tax parameters are flat double fields, with separate Male and Female thresholds for the
    /// first slabs and one rate per slab. The class performs no calculation and enforces no
    /// ordering between slab limits and no range on the rates.
    /// </summary>
    [DataContract]
    public class FCANPayrollITSetup : TORLANIAWebClass
    {
        #region IT Calculation

        [DataMember]
        public double ExemptedMale;
        [DataMember]
        public double ExemptedFemale;
        [DataMember]
        public double ExemptedTaxRate;
        [DataMember]
        public double Slab1Male;
        [DataMember]
        public double Slab1Female;
        [DataMember]
        public double Slab1TaxRate;
        [DataMember]
        public double Slab2Male;
        [DataMember]
        public double Slab2Female;
        [DataMember]
        public double Slab2TaxRate;
        [DataMember]
        public double Slab3TaxRate;

        /// <summary>
        /// Deduction and rebate limits follow. Each is a stored amount, and nothing in this class
        /// checks that it is non-negative.
        /// </summary>
        [DataMember]
        public double _80C_DeductionAllow;
        [DataMember]
        public double ConveyanceExemption;
        [DataMember]
        public double Section24Deduction;
        [DataMember]
        public double _80CCD_DeductionAllow;
        [DataMember]
        public double _87A_UptoIncome;
        [DataMember]
        public double _87A_TaxRebate;
        [DataMember]
        public double StandardDeduction;

        /// <summary>
        /// Cess, the surcharge limit and percentage, then per-section caps. The self, senior and
        /// parent variants are kept as independent fields.
        /// </summary>
        [DataMember]
        public double EducationCess;
        [DataMember]
        public double SurchargeLimit;
        [DataMember]
        public double SurchargePer;
        [DataMember]
        public double _80TTA;
        [DataMember]
        public double _80CCG;
        [DataMember]
        public double _80E;
        [DataMember]
        public double _80U_Disabled;
        [DataMember]
        public double _80U_SeverelyDisabled;
        [DataMember]
        public double _80DDB_SpDisBelow60;
        [DataMember]
        public double _80DDB_SpDisSenior;
        [DataMember]
        public double _80DDB_SpDisVerySenior;
        [DataMember]
        public double _80DD_DepDisabled;
        [DataMember]
        public double _80DD_DepSeverelyDisabled;      
        [DataMember]
        public double _80D_SelfPremium_Limit;
        [DataMember]
        public double _80D_SelfCheckup_Limit;
        [DataMember]
        public double _80D_SelfCombined;
        [DataMember]
        public double _80D_SelfSeniorPremium;
        [DataMember]
        public double _80D_SelfSeniorCheckup;
        [DataMember]
        public double _80D_SelfSeniorCombined;
        [DataMember]
        public double _80D_ParentPremium;
        [DataMember]
        public double _80D_ParentCheckup;
        [DataMember]
        public double _80D_ParentCombined;
        [DataMember]
        public double _80D_ParentSeniorPremium;
        [DataMember]
        public double _80D_ParentSeniorCheckup;
        [DataMember]
        public double _80D_ParentSeniorCombined;

        #endregion Income Tax Calculation

        /// <summary>
        /// Accepts any values: it always returns Success with an empty message and ignores
        /// master_type.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Returns null, so callers get no control map from this class.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Has no body. Every field is a double that defaults to 0, so there is no nested object to
        /// restore.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }
    }


    [DataContract]
    public class FCANCompanyPayrollSetup : TORLANIAWebClass
    {
        #region Salary Structure

        /// <summary>
        /// One salary component. Alias is the key used by GetComponentByAlias. Calculation is a
        /// free-form string that this class stores but never evaluates.
        /// </summary>
        [DataContract]
        public class LANRERIASalarySetupRow
        {
            [DataMember]
            public string Description;
            [DataMember]
            public string Alias;
            [DataMember]
            public string Calculation;
            [DataMember]
            public LANRERIARoundOFF RoundOff;
            [DataMember]
            public LANRERIAYesNo Editable;
            [DataMember]
            public LANRERIAYesNo Taxable;
            [DataMember]
            public LANRERIAYesNo PresenceDependent;
            [DataMember]
            public LANRERIABillSetupAddDeduct AddDeduct;
            [DataMember]
            public LANRERIASalaryComoponentType ComoponentType;
        }

        #endregion Salary Structure

        #region statutory

        [DataContract]
        public class LANRERIAPayRollStatutory
        {
            #region ESI
            /// <summary>
            /// Employee and employer rates, MaxAmount and MinAmount bounds, a rounding mode and a
            /// calculation string. No check in this class keeps MinAmount below MaxAmount.
            /// </summary>
            [DataContract]
            public class FCAESI
            {
                [DataMember]
                public double EmployeeRate;
                [DataMember]
                public double EmployerRate;
                [DataMember]
                public double MaxAmount;
                

                [DataMember]
                public double MinAmount;

                [DataMember]
                public LANRERIARoundOFF RoundOff;
                [DataMember]
                public string Calculation;

            }
            #endregion

            #region ProvFund
            /// <summary>
            /// Provident fund settings: one shared calculation, cap and rounding mode, then a rate
            /// and minimum amount for each numbered account. Only AC1 has an employee rate.
            /// </summary>
            [DataContract]
            public class  LANRERIAProvidentFund
            {
                [DataMember]
                public string  Calculation;

                [DataMember]
                public double MaxAmount;
                [DataMember]
                public LANRERIARoundOFF RoundOff;

                [DataMember]
                public double AC1_EmployeePer;

                [DataMember]
                public double AC1_EmployerPer;

                [DataMember]
                public double AC1_MinAmount;
                [DataMember]
                public double AC2_EmployerPer;
                [DataMember]
                public double AC2_MinAmount;
                [DataMember]
                public double AC10_EmployerPer;
                [DataMember]
                public double AC10_MinAmount;
                [DataMember]
                public double AC21_EmployerPer;
                [DataMember]
                public double AC21_MinAmount;

                [DataMember]
                public double AC22_EmployerPer;
                [DataMember]
                public double AC22_MinAmount;

            }
            #endregion

            #region NPS
            /// <summary>
            /// Same shape as the ESI block, but without amount bounds.
            /// </summary>
            [DataContract]
            public class FCANPS
            {
                [DataMember]
                public double EmployeeRate;
                [DataMember]
                public double EmployerRate;
                [DataMember]
                public LANRERIARoundOFF RoundOff;
                [DataMember]
                public string Calculation;
            }
            #endregion


            [DataMember]
            public FCAESI ESI;
            /// <summary>
            /// Each Applicable flag is stored apart from its settings object. The constructor
            /// creates ESI, ProvidentFund and NPS whatever these flags say.
            /// </summary>
            [DataMember]
            public LANRERIAYesNo  ESIApplicable;
            [DataMember]
            public LANRERIAYesNo PFApplicable;
            [DataMember]
            public LANRERIAProvidentFund ProvidentFund;
            [DataMember]
            public LANRERIAYesNo NPSApplicable;
            [DataMember]
            public FCANPS NPS;

            [DataMember]
            public LANRERIAYesNo  TDSApplicable;
            
            [DataMember]
            public LANRERIAYesNo LWFApplicable;
            [DataMember]
            public double  LWFAmount;
            
            [DataMember]
            public LANRERIAYesNo  ProfessionalTaxApplicable;
            [DataMember]
            public string ProfessionalTax;         
            [DataMember]
            public LANRERIARoundOFF TDSRoundOff;
            
            /// <summary>
            /// Creates the three nested blocks. The YesNo flags, LWFAmount, ProfessionalTax and
            /// TDSRoundOff keep their defaults.
            /// </summary>
            public LANRERIAPayRollStatutory()
            {
                this.ESI = new FCAESI();
                this.ProvidentFund = new LANRERIAProvidentFund();
                this.NPS = new FCANPS();
            }
        }

        #endregion statutory

        #region LANRERIAPayRollConfiguration

        [DataContract]
        public class LANRERIAPayRollConfiguration
        {
            #region Over Time
            /// <summary>
            /// Overtime rules kept as plain values. Days, MinimumOTHrs and HoursPerDay are not
            /// range-checked, so zero hours per day is accepted.
            /// </summary>
            [DataContract]
            public class LANRERIAOverTime
            {
                [DataMember]
                public LANRERIAOverTimeEnum OverTimeFor;
                [DataMember]
                public LANRERIAOverTimeEnum NegetiveOverTime;
                [DataMember]
                public LANRERIARoundOFF RoundOff;
                [DataMember]
                public LANRERIADaysInMonth DaysInMonth;
                [DataMember]
                public int Days;
                [DataMember]
                public double MinimumOTHrs;
                [DataMember]
                public int HoursPerDay;
                [DataMember]
                public string Calculation;
            }
            #endregion Over Time

            /// <summary>
            /// These lists come from field initializers, which run as part of construction. A
            /// DataContractSerializer-deserialized instance skips them. The outer
            /// SetDefaultValuesAndCleanData only replaces a null Configuration, so these lists can
            /// stay null when the payload lacks them.
            /// </summary>
            [DataMember]
            public List<int> TimeSheetAttribute = new List<int>();
            [DataMember]
            public List<LANRERIAMenuMaster> ManpowerKeyComponents = new List<LANRERIAMenuMaster>();

            [DataMember]
            public LANRERIAAttendance AttendanceSystem;

            [DataMember]
            public LANRERIAYesNo AutoResumeStatusAfterLeave;

            [DataMember]
            public LANRERIALeaveDeductionBasedOn LeaveDeductionBasedOn;

            [DataMember]
            public int NoOfFixedDays;

            [DataMember]
            public LANRERIAPaySuppressHolidayWOffFor SuppressHolidayWOffFor;

            [DataMember]
            public LANRERIAPayPostingGLBasedOn PostingGLBasedOn;

            /// <summary>
            /// PayrollCutoffDate is an int and PayrollLockUpto is a string. This class neither
            /// range-checks nor parses either one.
            /// </summary>
            [DataMember]
            public int PayrollCutoffDate;

            [DataMember]
            public string LeaveBenefit1;

            [DataMember]
            public string LeaveBenefit2;

            [DataMember]
            public LANRERIAYesNo SameRuleForLateInEarlyOut;

            [DataMember]
            public LANRERIACommonWeeklyOff CommonWeeklyOff;

            [DataMember]
            public LANRERIAYesNo ManageManpowerPlanning;

            [DataMember]
            public int RecruitmentReviewLevel;

            [DataMember]
            public int ChildLabourAge;

            [DataMember]
            public LANRERIAYesNo OverTimeApplicable;

            [DataMember]
            public LANRERIAOverTime OverTime;

            [DataMember]
            public LANRERIAYesNo LeaveSlabBenifit;

            [DataMember]
            public LANRERIAYesNo IncentiveApplicable;

            [DataMember]
            public LANRERIAYesNo LoanDeductionApplicable;

            [DataMember]
            public LANRERIAYesNo FinanceDedApplicable;

            [DataMember]
            public string PayrollLockUpto;
            
            /// <summary>
            /// Creates only OverTime. The two lists come from their field initializers, and all
            /// other members keep their defaults.
            /// </summary>
            public LANRERIAPayRollConfiguration()
            {
                this.OverTime = new LANRERIAOverTime();
            }

        }

        #endregion LANRERIAPayRollConfiguration

        #region LANRERIA Perquisites

        /// <summary>
        /// One perquisite row: a description and its taxable amount.
        /// </summary>
        [DataContract]
        public class LANRERIAPayRollPerquisite
        {
        
            [DataMember]
            public string Description;
            [DataMember]
            public double Taxable;
        }

        #endregion

        [DataMember]
        public List<LANRERIASalarySetupRow> SalaryStructure;

        [DataMember]
        public LANRERIAPayRollStatutory Statutory;

        [DataMember]
        public LANRERIAPayRollConfiguration Configuration;

        [DataMember]
        public List<LANRERIAPayRollPerquisite> PerquisiteList;
        
        /// <summary>
        /// A new setup starts with an empty salary structure, new statutory and configuration
        /// objects, and exactly 20 blank perquisite rows. It therefore holds a fixed grid of
        /// perquisites to fill rather than an empty list.
        /// </summary>
        public FCANCompanyPayrollSetup()
        {
            this.SalaryStructure = new List<LANRERIASalarySetupRow>();
            this.Statutory = new LANRERIAPayRollStatutory();
            this.Configuration = new LANRERIAPayRollConfiguration();
            this.PerquisiteList = new List<LANRERIAPayRollPerquisite>();

            // The loop runs for _r from 1 through 20 inclusive and adds 20 rows. Changing the
            // bound changes how many perquisite rows a new setup carries.
            for (int _r = 1; _r <= 20; _r++)
            {
                this.PerquisiteList.Add(new LANRERIAPayRollPerquisite());
            }
            
        }

        /// <summary>
        /// Scans the list and returns the first row whose Alias equals the argument, using ordinal,
        /// case-sensitive comparison. With duplicate aliases the earliest row wins, and "basic"
        /// does not match "BASIC". Returns null for a null, empty or whitespace-only alias, a null
        /// or empty SalaryStructure, or no match, so callers must check the result.
        /// </summary>
        public LANRERIASalarySetupRow GetComponentByAlias(string Alias)
        {
            if (string.IsNullOrWhiteSpace(Alias) || this.SalaryStructure == null || this.SalaryStructure.Count <= 0)
                return null;

            foreach (LANRERIASalarySetupRow _row in this.SalaryStructure)
            {
                if (_row.Alias == Alias)
                    return _row;
            }

            return null;
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces each missing top-level member with a new empty instance and leaves present ones
        /// untouched. Unlike the constructor, it does not add the 20 perquisite rows, so a restored
        /// PerquisiteList is empty.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.SalaryStructure == null)
            {
                this.SalaryStructure = new List<LANRERIASalarySetupRow>();
            }

            if (this.Statutory == null)
            {
                this.Statutory = new LANRERIAPayRollStatutory();
            }

            if (this.Configuration == null)
            {
                this.Configuration = new LANRERIAPayRollConfiguration();
            }

            if (this.PerquisiteList == null)
            {
                this.PerquisiteList = new List<LANRERIAPayRollPerquisite>();
            }
        }

        /// <summary>
        /// Rejects a setup whose SalaryStructure is null or empty, returning the
        /// Salary_Structure_List_is_Empty sub-code. Anything else passes, including rows with a
        /// blank Alias or Calculation. master_type is not read.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (this.SalaryStructure == null || this.SalaryStructure.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Salary structure list is empty", LANRERIASubErrorCode.Salary_Structure_List_is_Empty);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
