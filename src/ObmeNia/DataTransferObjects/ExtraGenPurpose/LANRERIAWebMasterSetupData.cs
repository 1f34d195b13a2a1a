/*
 * Holds the data contracts exchanged for bill-of-material rows, timesheet rows, expense claims, IT
 * declarations, leave applications and employee trouble tickets. Each class pairs a
 * SetDefaultValuesAndCleanData step with an IsValid step. The cleaning step swaps null reference
 * members for empty instances, and where a class holds nested common or garment info, it calls
 * that object's own cleaning step as well. Header classes validate their own fields first. They
 * then validate each row of their detail lists in order and return the first non-success result
 * unchanged. The leave and expense headers also build voucher-number, authorization and exception
 * inputs from their CommonInfo. Call the cleaning step before IsValid or those builders, because
 * they dereference members without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Pairs one finish size with its quantity. It has no cleaning method, so FinSize is non-null
    /// only through its field initializer.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGarmentFinishSizeWiseQtyDetail
    {
        [DataMember]
        public IDName FinSize = new IDName();
        [DataMember]
        public double Qty = 0;
    }

    /// <summary>
    /// Garment-specific extension of a bill-of-material row, holding per-attribute sub-item rows
    /// and per-size quantities. The parent row's cleaning step creates it and cleans it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBillOfMaterialDetail_Garment : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAGarMadeIn MadeIn;
        /// <summary>
        /// Defaults to 0 and is carried as-is. Nothing in this class reads or checks it.
        /// </summary>
        [DataMember]
        public double GarBOMExtraPer = 0;
        [DataMember]
        public FCABOMPurchaseType BOMPurchaseType;
        [DataMember]
        public IDName Component = new IDName();
        [DataMember]
        public int GarQtyAvg = 0;

        [DataMember]
        public List<LANRERIAWebGarmentFinishAttributeWiseSubItemDetail> FinishAttributeWiseSubItemDetail = new List<LANRERIAWebGarmentFinishAttributeWiseSubItemDetail>();
        [DataMember]
        public List<LANRERIAWebGarmentFinishSizeWiseQtyDetail> FinishSizeWiseQtyDetail = new List<LANRERIAWebGarmentFinishSizeWiseQtyDetail>();

        /// <summary>
        /// Returns null, so a caller asking this row for control values receives no map and must
        /// handle null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repairs only Component and the two lists. MadeIn, BOMPurchaseType, GarBOMExtraPer and
        /// GarQtyAvg are left untouched, whatever values they hold.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Component == null)
            {
                Component = new IDName();
            }

            if (FinishAttributeWiseSubItemDetail == null)
            {
                FinishAttributeWiseSubItemDetail = new List<LANRERIAWebGarmentFinishAttributeWiseSubItemDetail>();
            }

            if (FinishSizeWiseQtyDetail == null)
            {
                FinishSizeWiseQtyDetail = new List<LANRERIAWebGarmentFinishSizeWiseQtyDetail>();
            }
        }

        /// <summary>
        /// Accepts every garment row. master_type is not read, and none of the quantities or lists
        /// are inspected.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One bill-of-material line: an item and sub-item with quantity, costing, process, operation
    /// and alternate-item references, plus optional garment details.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBillOfMaterialDetail : TORLANIAWebClass
    {
        /// <summary>
        /// ID starts as null and Sequence as 0. Neither is assigned or checked here, so any
        /// identity or ordering comes from whoever fills the object.
        /// </summary>
        [DataMember]
        public string ID = null;
        [DataMember]
        public int Sequence;

        [DataMember]
        public IDName Item = new IDName();
        [DataMember]
        public IDName SubItem = new IDName();
        [DataMember]
        public double Quantity = 0;
        /// <summary>
        /// Stored as given. No range or sum check against other rows happens in this class.
        /// </summary>
        [DataMember]
        public double CostAllocation = 0;
        [DataMember]
        public int LeadDays = 0;
        [DataMember]
        public string Description;

        [DataMember]
        public IDName UPC = new IDName();

        [DataMember]
        public LANRERIAWebAttributes SubDetAttribute = new LANRERIAWebAttributes();

        [DataMember]
        public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();

        [DataMember]
        public double Rate = 0;
        [DataMember]
        public IDName Unit = new IDName();
        [DataMember]
        public string Remark;
        [DataMember]
        public IDName Process = new IDName();
        [DataMember]
        public double ProcessRate = 0;
        [DataMember]
        public double ProcessValue = 0;
        [DataMember]
        public IDName Operation = new IDName();
        [DataMember]
        public IDName AlternateItemFor = new IDName();

        /// <summary>
        /// Nested garment data that the cleaning step below both creates and cleans.
        /// </summary>
        [DataMember]
        public LANRERIAWebBillOfMaterialDetail_Garment GarmentInfo = new LANRERIAWebBillOfMaterialDetail_Garment();

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces each null reference member with a fresh empty object. Code that runs afterwards
        /// can then read members such as Item.id or Unit without null checks.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Item == null)
            {
                Item = new IDName();
            }

            if (SubItem == null)
            {
                SubItem = new IDName();
            }

            if (UPC == null)
            {
                UPC = new IDName();
            }

            if (SubDetAttribute == null)
            {
                SubDetAttribute = new LANRERIAWebAttributes();
            }

            if (Unit == null)
            {
                Unit = new IDName();
            }

            if (Process == null)
            {
                Process = new IDName();
            }

            if (Operation == null)
            {
                Operation = new IDName();
            }

            if (AlternateItemFor == null)
            {
                AlternateItemFor = new IDName();
            }

            if (ItemUIProperty == null)
            {
                ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            }
            
            // GarmentInfo is recreated before the call below, so the cascade cannot fail on a null
            // reference. The call then fills GarmentInfo's own lists.
            if (GarmentInfo == null)
            {
                GarmentInfo = new LANRERIAWebBillOfMaterialDetail_Garment();
            }
            GarmentInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Accepts every row regardless of Item, Quantity or Rate. Any row-level checks for bills
        /// of material are not made here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One timesheet line: function, activity and hours worked on a scheduled date.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTimesheetDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID = null;
        [DataMember]
        public LANRERIAWebAttributes Attribute = new LANRERIAWebAttributes();

        [DataMember]
        public IDName Function = new IDName();
        [DataMember]
        public IDName Activity = new IDName();
        [DataMember]
        public string Description;

        [DataMember]
        public double NormalHours = 0;
        [DataMember]
        public double OTHours = 0;
        /// <summary>
        /// TotalHours is the only hours field that IsValid checks. It is stored, not derived here
        /// from NormalHours plus OTHours. For example, Normal 8 and OT 2 with TotalHours 0 still
        /// fails validation.
        /// </summary>
        [DataMember]
        public double TotalHours = 0;
        /// <summary>
        /// Kept as a string, with no date parsing or format check in this class.
        /// </summary>
        [DataMember]
        public string ScheduleDate;

        /// <summary>
        /// Assigns fresh objects, so a newly constructed row has non-null Attribute, Function and
        /// Activity even before cleaning.
        /// </summary>
        public LANRERIAWebTimesheetDetail()
        {
            Attribute = new LANRERIAWebAttributes();
            Function = new IDName();
            Activity = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Attribute == null)
            {
                Attribute = new LANRERIAWebAttributes();
            }

            if (Function == null)
            {
                Function = new IDName();
            }

            if (Activity == null)
            {
                Activity = new IDName();
            }
        }

        /// <summary>
        /// Accepts TotalHours only in the range (0, 24]. For example, 0 and -1 fail with the
        /// "cannot be empty" message, 24 passes, and 24.5 fails with the "greater than 24" message.
        /// The lower bound is checked first.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (TotalHours <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "MsgTimeCantbeEmpty", LANRERIASubErrorCode.Time_Cannot_be_less_than_0);
            }

            if (TotalHours > 24)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "MsgTimeCantbeGreaterThan24", LANRERIASubErrorCode.Time_Cannot_greater_than_24);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Groups the GL and SL references for the IGST, SGST and CGST components of one claim row. It
    /// has no cleaning method, so the parent row recreates it if it is null.
    /// </summary>
    [DataContract]
    public class LANRERIAWebExpenseClaimDetailProcess
    {
        [DataMember]
        public IDName IGSTGL = new IDName();
        [DataMember]
        public IDName IGSTSL = new IDName();
        [DataMember]
        public IDName SGSTGL = new IDName();
        [DataMember]
        public IDName SGSTSL = new IDName();
        [DataMember]
        public IDName CGSTGL = new IDName();
        [DataMember]
        public IDName CGSTSL = new IDName();
    }

    /// <summary>
    /// One expense-claim line: expense head, ledger and sub-ledger, amount, per-component tax rates
    /// and amounts, invoice reference, and optional item and tax-code data.
    /// </summary>
    [DataContract]
    public class LANRERIAWebExpenseClaimDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName ExpenseHead = new IDName();
        [DataMember]
        public IDName Ledger = new IDName();
        [DataMember]
        public IDName SubLedger_Party = new IDName();
        [DataMember]
        public LANRERIAWebAttributes Attribute = new LANRERIAWebAttributes();
        [DataMember]
        public double Amount;
        [DataMember]
        public double CGSTRate;
        [DataMember]
        public double CGSTAmount;
        [DataMember]
        public double SGSTRate;
        [DataMember]
        public double SGSTAmount;
        [DataMember]
        public double IGSTRate;
        [DataMember]
        public double IGSTAmount;
        [DataMember]
        public string Remark;
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public string InvoiceNo;
        [DataMember]
        public string InvoiceDate;
        /// <summary>
        /// These members are not required, so a payload may omit them. If DataContractSerializer
        /// does the deserializing, field initializers and constructors do not run, and omitted
        /// members stay null until SetDefaultValuesAndCleanData runs.
        /// </summary>
        [DataMember(IsRequired = false)]
        public IDName Item = new IDName();
        [DataMember(IsRequired = false)]
        public IDName Taxcode = new IDName();
        [DataMember(IsRequired = false)]
        public double Taxable;
        [DataMember(IsRequired = false)]
        public double TaxRate;
        [DataMember(IsRequired = false)]
        public double TaxAmount;
        [DataMember(IsRequired = false)]
        public LANRERIAWebExpenseClaimDetailProcess DetailProcess = new LANRERIAWebExpenseClaimDetailProcess();

        /// <summary>
        /// Creates every reference member, including DetailProcess, so rows built in code start
        /// fully populated.
        /// </summary>
        public LANRERIAWebExpenseClaimDetail()
        {
            ExpenseHead = new IDName();
            Ledger = new IDName();
            SubLedger_Party = new IDName();
            Attribute = new LANRERIAWebAttributes();
            Item = new IDName();
            Taxcode = new IDName();
            DetailProcess = new LANRERIAWebExpenseClaimDetailProcess();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Covers the same seven reference members that the constructor creates. Value members such
        /// as Amount and the tax rates are left untouched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ExpenseHead == null)
            {
                ExpenseHead = new IDName();
            }

            if (Ledger == null)
            {
                Ledger = new IDName();
            }

            if (SubLedger_Party == null)
            {
                SubLedger_Party = new IDName();
            }

            if (Attribute == null)
            {
                Attribute = new LANRERIAWebAttributes();
            }

            if (Item == null)
            {
                Item = new IDName();
            }

            if (Taxcode == null)
            {
                Taxcode = new IDName();
            }

            if (DetailProcess == null)
            {
                DetailProcess = new LANRERIAWebExpenseClaimDetailProcess();
            }
        }

        /// <summary>
        /// Rejects a null ExpenseHead before reading its id; the short-circuit in the || keeps .id
        /// from being read on null. Expense head is checked first, then amount.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (this.ExpenseHead == null || !LANRERIAValidateData.IsValidGUID(ExpenseHead.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Expense head cannot be left blank", LANRERIASubErrorCode.Expense_Head_Cannot_Left_Blank);
            }

            // Only an exact zero fails. A negative amount such as -50 passes. The tax rates, tax
            // amounts and invoice fields are not validated here.
            if (Amount == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount cannot be zero", LANRERIASubErrorCode.Amount_Cannot_be_Zero);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One claimed deduction with an amount plus approval status and remark.
    /// </summary>
    [DataContract]
    public class LANRERIAWebITDeclarationDeductionDetail : TORLANIAWebClass
    {
        [DataMember]
        public IDName Deduction = new IDName();
        [DataMember]
        public double Amount;
        [DataMember(IsRequired = false)]
        public int Approved;
        [DataMember(IsRequired = false)]
        public string ApprovalRemark;

        /// <summary>
        /// Creates Deduction, because IsValid reads Deduction.id directly.
        /// </summary>
        public LANRERIAWebITDeclarationDeductionDetail()
        {
            Deduction = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Deduction == null)
            {
                Deduction = new IDName();
            }
        }

        /// <summary>
        /// Unlike the expense row, this check does not test Deduction for null first.
        /// SetDefaultValuesAndCleanData or the constructor must have left it non-null.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(this.Deduction.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Deduction cannot be left blank", LANRERIASubErrorCode.Deduction_Cannot_be_Left_Blank);
            }

            // Exact-zero test, so negative amounts are accepted.
            if (Amount == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount cannot be zero", LANRERIASubErrorCode.Amount_Cannot_be_Zero);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One declared income line: a free-text description and an amount, plus approval fields.
    /// </summary>
    [DataContract]
    public class LANRERIAWebITDeclarationIncomeDetail : TORLANIAWebClass
    {
        [DataMember]
        public string Description;
        [DataMember]
        public double Amount;
        [DataMember(IsRequired = false)]
        public int Approved;
        [DataMember(IsRequired = false)]
        public string ApprovalRemark;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Left empty because this class has no reference members with defaults to restore.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        /// <summary>
        /// Description is checked before Amount. A row that is blank in both fields therefore
        /// reports the description error.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidString(Description))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Description cannot be left blank", LANRERIASubErrorCode.Description_Cannot_Left_Blank);
            }

            if (Amount == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount cannot be zero", LANRERIASubErrorCode.Amount_Cannot_be_Zero);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    
    /// <summary>
    /// Header of an IT declaration for one employee and year. It carries income and tax figures,
    /// monthly HRA values, common master info, and deduction and income row lists.
    /// </summary>
    [DataContract]
    public class LANRERIAWebITDeclarationInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Employee = new IDName();
        [DataMember]
        public int Year;
        [DataMember]
        public string VDate;
        [DataMember]
        public double TaxableIncome;
        [DataMember]
        public double PF;
        [DataMember]
        public double TDS;
        [DataMember]
        public double Surcharge;
        [DataMember]
        public double EDUCess;
        /// <summary>
        /// Twelve HRA fields, one per month, declared in April-to-March order. Nothing in this
        /// class sums them or checks them against each other.
        /// </summary>
        [DataMember]
        public double HRAApr;
        [DataMember]
        public double HRAMay;
        [DataMember]
        public double HRAJun;
        [DataMember]
        public double HRAJul;
        [DataMember]
        public double HRAAug;
        [DataMember]
        public double HRASep;
        [DataMember]
        public double HRAOct;
        [DataMember]
        public double HRANov;
        [DataMember]
        public double HRADec;
        [DataMember]
        public double HRAJan;
        [DataMember]
        public double HRAFeb;
        [DataMember]
        public double HRAMar;
        [DataMember]
        public double EarningInterestOnSaving;
        [DataMember(IsRequired = false)]
        public int Approved;
        [DataMember(IsRequired = false)]
        public string ApprovalRemark;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo = new LANRERIAWebMasterCommonInfo();
        
        [DataMember]
        public List<LANRERIAWebITDeclarationDeductionDetail> DeductionDetail = new List<LANRERIAWebITDeclarationDeductionDetail>();
        [DataMember]
        public List<LANRERIAWebITDeclarationIncomeDetail> IncomeDetail = new List<LANRERIAWebITDeclarationIncomeDetail>();

        /// <summary>
        /// Builds every reference member so a new declaration can be validated without cleaning
        /// first.
        /// </summary>
        public LANRERIAWebITDeclarationInfo()
        {
            Employee = new IDName();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            DeductionDetail = new List<LANRERIAWebITDeclarationDeductionDetail>();
            IncomeDetail = new List<LANRERIAWebITDeclarationIncomeDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores Employee, both lists and CommonInfo, then calls CommonInfo's own cleaning step.
        /// CommonInfo is recreated first, so that call never runs on null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Employee == null)
            {
                Employee = new IDName();
            }

            if (DeductionDetail == null)
            {
                DeductionDetail = new List<LANRERIAWebITDeclarationDeductionDetail>();
            }

            if (IncomeDetail == null)
            {
                IncomeDetail = new List<LANRERIAWebITDeclarationIncomeDetail>();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Checks run in a fixed order: name, employee, every deduction row, then every income row.
        /// The first failure is returned. CommonInfo and Employee are read without null checks, so
        /// run the cleaning step beforehand.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            if (!LANRERIAValidateData.IsValidGUID(this.Employee.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);
            }

            // Stops at the first failing deduction. For example, with three deductions where the
            // second has Amount 0, the result is Amount_Cannot_be_Zero, and neither the third
            // deduction nor any income row is checked. An empty list passes.
            if (DeductionDetail != null)
            {
                foreach (LANRERIAWebITDeclarationDeductionDetail dr in DeductionDetail)
                {
                    LANRERIAServiceRetObject ret1 = dr.IsValid(master_type);
                    if (ret1.ReturnCode != LANRERIAServiceError.Success)
                    {
                        return ret1;
                    }
                }
            }


            // Income rows are validated only after every deduction row has passed, using the same
            // stop-at-first-failure rule.
            if (IncomeDetail != null)
            {
                foreach (LANRERIAWebITDeclarationIncomeDetail dr in IncomeDetail)
                {
                    LANRERIAServiceRetObject ret1 = dr.IsValid(master_type);
                    if (ret1.ReturnCode != LANRERIAServiceError.Success)
                    {
                        return ret1;
                    }
                }
            }
            
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One leave line: leave code, date range as strings, day count, reason, and rate and amount.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLeaveApplicationDetail: TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName LeaveCode = new IDName();
        [DataMember]
        public string FromDate;
        [DataMember]
        public string ToDate;
        /// <summary>
        /// Stored as given. It is not computed here from FromDate and ToDate, and the two are not
        /// compared.
        /// </summary>
        [DataMember]
        public double Days;
        [DataMember]
        public string Reason;
        [DataMember]
        public LeaveIn LeaveIn;
        [DataMember]
        public double Rate;
        [DataMember]
        public double Amount;
        [DataMember]
        public LANRERIALeavePeriodType LeavePeriodType;

        public LANRERIAWebLeaveApplicationDetail()
        {
            LeaveCode = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (LeaveCode == null)
            {
                LeaveCode = new IDName();
            }
        }

        /// <summary>
        /// Accepts every leave row. No dates, days or leave code are checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// An employee's reported issue with its category and an HR update, wrapped in transaction
    /// common info.
    /// </summary>
    [DataContract]
    public class LANRERIAWebEmployeeTroubleTicketInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo = new LANRERIAWebTransactionCommonInfo();
        [DataMember]
        public IDName Employee = new IDName();
        [DataMember]
        public IDName IssueCategory = new IDName();
        [DataMember]
        public string IssueReported;
        [DataMember]
        public string HRUpdate;

        public LANRERIAWebEmployeeTroubleTicketInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Employee = new IDName();
            IssueCategory = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Each member is recreated independently, so their order does not matter, except that
        /// CommonInfo must be non-null before its own cleaning call.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (IssueCategory == null)
            {
                IssueCategory = new IDName();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Employee == null)
            {
                Employee = new IDName();
            }
        }

        /// <summary>
        /// Employee is checked before IssueReported. Whitespace-only text such as "  " counts as
        /// blank for IssueReported, while IssueCategory and HRUpdate are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(Employee.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);
            }

            if (string.IsNullOrWhiteSpace(IssueReported))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Issue Reported cannot be blank", LANRERIASubErrorCode.Issue_Reported_Cannot_be_Blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    
    /// <summary>
    /// Header of a leave application holding transaction common info, the employee, resume date,
    /// pay option, finance remark and the leave rows.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLeaveApplicationInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo = new LANRERIAWebTransactionCommonInfo();
        [DataMember]
        public IDName Employee = new IDName();
        [DataMember]
        public string ResumeDate;
        [DataMember]
        public string Remark;
        [DataMember]
        public LANRERIALeavePayOption PayOption;
        [DataMember]
        public string RemarkToFinance;
        [DataMember]
        public List<LANRERIAWebLeaveApplicationDetail> lstDetail = new List<LANRERIAWebLeaveApplicationDetail>();

        public LANRERIAWebLeaveApplicationInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Employee = new IDName();
            lstDetail = new List<LANRERIAWebLeaveApplicationDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Employee == null)
            {
                Employee = new IDName();
            }

            if (lstDetail == null)
            {
                lstDetail = new List<LANRERIAWebLeaveApplicationDetail>();
            }
        }

        /// <summary>
        /// Requires at least one row. Every row's IsValid in this class returns success, so the
        /// outcome here currently depends only on the list being non-empty.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (lstDetail == null || lstDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Detail is blank", LANRERIASubErrorCode.DetailIsBlank);
            }

            foreach (LANRERIAWebLeaveApplicationDetail dr in lstDetail)
            {
                LANRERIAServiceRetObject ret1 = dr.IsValid(master_type);
                if (ret1.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret1;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Builds the voucher-number lookup input from this application's CommonInfo. CommonInfo
        /// must be non-null.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The nested initializers Department = { id = "" } and Project = { id = "" } set id on
            // the objects the authorization constructor already holds rather than replacing them.
            // Those members must therefore be non-null after construction. The result starts at
            // authorization level 1 with an empty remark.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // Builds the voucher-exception lookup input from the same CommonInfo.
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }

    /// <summary>
    /// Header of an expense claim: currency and conversion rate, user, tender, expense type,
    /// optional GST type, party and place of supply, and the claim rows.
    /// </summary>
    [DataContract]
    public class LANRERIAWebExpenseClaimInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Currency = new IDName();
        /// <summary>
        /// Defaults to 0 and is neither validated nor applied to any amount in this class.
        /// </summary>
        [DataMember]
        public double ConversionRate = 0;
        [DataMember]
        public IDName User = new IDName();
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo = new LANRERIAWebTransactionCommonInfo();
        [DataMember]
        public IDName Tender = new IDName();
        [DataMember]
        public LANRERIAExpensesType ExpensesType;
        [DataMember(IsRequired = false)]
        public PurchaseGSTType GSTType;
        [DataMember(IsRequired = false)]
        public IDName Party = new IDName();
        [DataMember(IsRequired = false)]
        public IDName PlaceOfSupply = new IDName();
        [DataMember]
        public List<LANRERIAWebExpenseClaimDetail> lstDetail = new List<LANRERIAWebExpenseClaimDetail>();
        
        /// <summary>
        /// Creates every reference member, so a new claim can build its authorization input, which
        /// reads Party.id, without cleaning first.
        /// </summary>
        public LANRERIAWebExpenseClaimInfo()
        {
            Currency = new IDName();
            User = new IDName();
            Party = new IDName();
            PlaceOfSupply = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Tender = new IDName();
            lstDetail = new List<LANRERIAWebExpenseClaimDetail>();
        }

        /// <summary>
        /// Cleans CommonInfo first, then restores each remaining IDName and the row list. Rows
        /// inside lstDetail are not cleaned here, so each row needs its own call before its fields
        /// are read.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {           
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Currency == null)
            {
                Currency = new IDName();
            }
            if (User == null)
            {
                User = new IDName();
            }
            if (Party == null)
            {
                Party = new IDName();
            }
            if (PlaceOfSupply == null)
            {
                PlaceOfSupply = new IDName();
            }
            if (Tender == null)
            {
                Tender = new IDName();
            }            
            if (lstDetail == null)
            {
                lstDetail = new List<LANRERIAWebExpenseClaimDetail>();
            }
        }

        /// <summary>
        /// Unlike the row classes, this delegates to CommonInfo instead of returning null.
        /// CommonInfo must be non-null, or the call throws.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Same pattern as the leave header: the list must have at least one row, then each row is
        /// checked in order. The first failure, such as a row with a blank expense head, is
        /// returned as-is.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (lstDetail == null || lstDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Detail is blank", LANRERIASubErrorCode.DetailIsBlank);
            }

            foreach (LANRERIAWebExpenseClaimDetail dr in lstDetail)
            {
                LANRERIAServiceRetObject ret1 = dr.IsValid(master_type);
                if (ret1.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret1;
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Copies Party.id into the authorization input's existing Party, so Party must be
            // non-null here. Department and Project ids are set empty and the level starts at 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Party = { id = Party.id }, Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// Builds the default narration text. It passes the numbering config, the narration
        /// template and a component map to CommonInfo, which produces the result.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            // The map supplies txtCashBankLedger with an empty string as its value. The narration
            // therefore receives that component as blank rather than omitting the key.
            Dictionary<LANRERIANarrationOption, string> ComponentInfo = new Dictionary<LANRERIANarrationOption, string>();
            //Add component values in narration
            ComponentInfo.Add(LANRERIANarrationOption.txtCashBankLedger, "");

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, ComponentInfo);
        }
    }
}
