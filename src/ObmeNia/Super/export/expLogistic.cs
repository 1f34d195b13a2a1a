/*
 * Holds the data for export logistic expenses: a header tied to a shipping instruction, with a
 * list of expense rows that each give a charge type, payee company, bill, GST and cheque amounts.
 * Cleaning the header repairs a null CommonInfo, ShippingInstruction or Detail and then runs each
 * row's cleaning, which has no body. Validation needs CommonInfo to pass and at least one row,
 * then asks each row, and every row returns success. The header also builds an
 * UpdateTaxInfoAsPerGST request and the voucher inputs from CommonInfo.
 */
namespace ObmeNia
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region ExportLogisticExpenseDetail

    /// <summary>
    /// One expense row. Nothing here sums or compares TotalAmount, GSTAmount and ChequeAmount, so
    /// they can disagree without failing validation.
    /// </summary>
    [DataContract]
    public class FCAWebExportLogisticExpenseDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public ChargeType_ExportLogisticExpense ChargeType;

        [DataMember]
        public IDName CompanyName;

        [DataMember]
        public string CompanyAddress;

        [DataMember]
        public string BillNo;

        [DataMember]
        public string BillDate;

        [DataMember]
        public double TotalAmount;

        [DataMember]
        public double GSTAmount;

        [DataMember]
        public string ChequeDate;

        [DataMember]
        public double ChequeAmount;

        public FCAWebExportLogisticExpenseDetail()
        {
            // CompanyName starts as an empty IDName. Row cleaning has no body, so it does not
            // repair a later null.
            this.CompanyName = new IDName();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Returns null, not a dictionary; the header's GetControlValues never calls it.
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Every row passes, so the header can fail on rows only through the count check before
            // its loop.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }

    #endregion

    [DataContract]
    public class FCAWebExportLogisticExpense : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName ShippingInstruction;

        /// <summary>
        /// Must hold at least one row for IsValid to pass.
        /// </summary>
        [DataMember]
        public List<FCAWebExportLogisticExpenseDetail> Detail;

        public FCAWebExportLogisticExpense()
        {
            this.ShippingInstruction = new IDName();
            this.Detail = new List<FCAWebExportLogisticExpenseDetail>();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            // This call relies on the null repair just above.
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.ShippingInstruction == null)
            {
                this.ShippingInstruction = new IDName();
            }

            if (this.Detail == null)
            {
                this.Detail = new List<FCAWebExportLogisticExpenseDetail>();
            }

            // Each row's cleaning has no body, so rows come out as they went in.
            foreach (FCAWebExportLogisticExpenseDetail eI in this.Detail)
            {
                eI.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> d = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }

        #endregion

        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            // Copies VDate, Branch.id and VType from CommonInfo, so Branch must be non-null.
            // Detail rows and ShippingInstruction play no part.
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST() { VDate = this.CommonInfo.VDate, BranchID = this.CommonInfo.Branch.id, VType = this.CommonInfo.VType };
        }

        #region TORLANIAWebClass Members

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != LANRERIAServiceError.Success)
            {
                return f;
            }

            // A null or empty Detail fails only after CommonInfo has passed. For example, a valid
            // CommonInfo with zero rows gives this error, while the same CommonInfo with one row
            // of any content gives success.
            if ((this.Detail == null) || (this.Detail.Count <= 0))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "At least on Detail required");
            }

            // Rows are asked in order, and the first failing result is returned.
            foreach (FCAWebExportLogisticExpenseDetail aa in this.Detail)
            {
                f = aa.IsValid(master_type);
                if (f.ReturnCode != LANRERIAServiceError.Success)
                {
                    return f;
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project ids are set to empty on the existing instances, Remark is
            // empty and currentLevel is 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
    }
}
