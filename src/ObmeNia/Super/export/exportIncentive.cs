/*
 * Holds the data for the export incentive record of one invoice. The header has invoice, buyer,
 * port and scheme fields, paired apply, receive and amount fields for several incentive kinds, and
 * a list of rate and amount rows. Cleaning repairs and cleans CommonInfo only, leaving Detail,
 * InvoiceNo and Buyer alone. Validation checks CommonInfo, then requires at least one row and
 * reports an empty list with the DetailIsBlank sub-code, then asks each row, and every row passes.
 * The voucher-number and authorization requests come from CommonInfo alone.
 */
namespace ObmeNia
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportIncentive : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName InvoiceNo;

        [DataMember]
        public string InvoiceDate;

        /// <summary>
        /// No computation in this class uses ExchangeRate; the FCAmount values in the rows are not
        /// converted with it here.
        /// </summary>
        [DataMember]
        public double ExchangeRate;

        [DataMember]
        public IDName Buyer;

        /// <summary>
        /// When not set, enum-typed fields such as PortCode, ClearingPort and Scheme hold their
        /// type's default value; no check here requires a particular value.
        /// </summary>
        [DataMember]
        public PortCode_ExportIncentive PortCode;

        [DataMember]
        public ClearingPort_ExportIncentive ClearingPort;

        [DataMember]
        public string ShippingBillNo;

        [DataMember]
        public string ShippingBillDate;

        [DataMember]
        public string DBKAPDate;

        [DataMember]
        public string DBKRecDate;

        /// <summary>
        /// Each recorded amount, such as DBKRecAmount, is stored on its own. None is totalled
        /// against the Detail rows or checked for sign.
        /// </summary>
        [DataMember]
        public double DBKRecAmount;

        [DataMember]
        public string MEISAPDate;

        [DataMember]
        public string MEISRecDate;

        [DataMember]
        public double MEISRecAmount;

        [DataMember]
        public string MEISLicNo;

        [DataMember]
        public string MEISLicDate;

        [DataMember]
        public double MEISLicAmount;

        [DataMember]
        public string MEISLicVerifyDate;

        [DataMember]
        public string MEISLicSaleDate;

        [DataMember]
        public double MEISLicSaleAmount;

        [DataMember]
        public string GSTApplyDate;

        [DataMember]
        public string GSTRecDate;

        [DataMember]
        public double GSTRecAmount;

        [DataMember]
        public string GSTLicNo;

        [DataMember]
        public string GSTLicDate;

        [DataMember]
        public double GSTLicAmount;

        [DataMember]
        public double GSTCommAmount;

        [DataMember]
        public double GSTVeriAmount;

        [DataMember]
        public double MEISCommAmount;

        [DataMember]
        public double MEISVerifyAmount;

        [DataMember]
        public string MEISCopyRecDate;

        [DataMember]
        public string RecptofDEPBCopy;

        [DataMember]
        public string RecptofEPCopy;

        [DataMember]
        public string DescOfGoods;

        [DataMember]
        public Scheme_ExportIncentive Scheme;

        [DataMember]
        public string SchemeDetail;

        [DataMember]
        public string STRefundDate;

        [DataMember]
        public double STRefundAmount;

        [DataMember]
        public string ROSLApplyDate;

        [DataMember]
        public string ROSLRecDate;

        [DataMember]
        public double ROSLRecAmount;

        [DataMember]
        public string OtherApplyDate;

        [DataMember]
        public string OtherRecDate;

        [DataMember]
        public double OtherRecAmount;

        [DataMember]
        public string Remarks;

        [DataMember]
        public string MEISAPPFileNo;

        /// <summary>
        /// IsValid requires this list to be non-empty and treats null the same as empty.
        /// SetDefaultValuesAndCleanData does not replace a null list.
        /// </summary>
        [DataMember]
        public List<FCAWebExportIncentiveDetail> Detail;

        public FCAWebExportIncentive()
        {
            this.InvoiceNo = new IDName();
            this.Buyer = new IDName();
            this.Detail = new List<FCAWebExportIncentiveDetail>();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            // Only CommonInfo is repaired and cleaned. Unlike the logistic expense header, this
            // does not call cleaning on the Detail rows.
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> d = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo supplies control values; the many incentive fields add none.
            LANRERIAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // CommonInfo is validated before the row count, so a record that fails both reports
            // CommonInfo's error.
            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != LANRERIAServiceError.Success)
            {
                return f;
            }

            if ((this.Detail == null) || (this.Detail.Count <= 0))
            {
                // Null and empty Detail fail the same way. This is the only failure in this method
                // that carries a sub-code, DetailIsBlank, so it can be told apart from a
                // CommonInfo failure.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            // The first failing row's result would be returned. Every row passes, so with a valid
            // CommonInfo and at least one row the record passes.
            foreach (FCAWebExportIncentiveDetail aa in this.Detail)
            {
                f = aa.IsValid(master_type);
                if (f.ReturnCode != LANRERIAServiceError.Success)
                {
                    return f;
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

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

        #endregion
    }

    #region ExportIncentiveDetail

    /// <summary>
    /// One incentive row with a category, serial number, rate and amounts. No rule linking
    /// FCAmount, Amount, ClaimedAmount and Rate is enforced here.
    /// </summary>
    [DataContract]
    public class FCAWebExportIncentiveDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public Category_ExportIncentive Category;

        [DataMember]
        public string SerialNo;

        [DataMember]
        public double Rate;

        [DataMember]
        public double FCAmount;

        [DataMember]
        public double Amount;

        [DataMember]
        public double ClaimedAmount;

        /// <summary>
        /// Sets nothing, so Category keeps its enum type's default value and the strings stay null.
        /// </summary>
        public FCAWebExportIncentiveDetail()
        {
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Returns null; the header's GetControlValues does not call it.
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Any row content gets success with an empty message.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }

    #endregion
}
