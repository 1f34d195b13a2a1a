/*
 * Holds the data for an export BRC record: a header with company, bank, signatory, buyer and port
 * fields, the shared CommonInfo, and a list of per-invoice detail rows. On the header,
 * SetDefaultValuesAndCleanData replaces a null CommonInfo, Bank, Buyer or Detail with a fresh
 * object, then cleans CommonInfo and each row. Run it before IsValid, because IsValid walks Detail
 * without a null check. Validation checks CommonInfo first and then each row, and stops at the
 * first non-success result. Both InputFor methods build their requests from the same CommonInfo.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// One invoice row in the header's Detail list. Its TORLANIAWebClass members do no cleaning,
    /// give no control values and accept any content.
    /// </summary>
    [DataContract]
    public class FCAWebExportBRCDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName InvoiceNo;

        [DataMember]
        public double InvoiceAmount;

        [DataMember]
        public string CustomerName;

        [DataMember]
        public string GoodsDescription;

        public FCAWebExportBRCDetail()
        {
            // A newly built row never has a null InvoiceNo. SetDefaultValuesAndCleanData below has
            // no body, so a null set later stays null.
            this.InvoiceNo = new IDName();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Returns null, not an empty dictionary. The header's GetControlValues reads only
            // CommonInfo and never calls this.
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Every row passes with an empty message, whatever its fields hold, so the header's
            // per-row loop never stops on a BRC row.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }

    [DataContract]
    public class FCAWebExportBRCInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string CompanyName;

        [DataMember]
        public string BRCAppliedDate;

        [DataMember]
        public string CompanyAddress;

        [DataMember]
        public string BRCReceivedDate;

        [DataMember]
        public string RealisedDate;

        [DataMember]
        public string BankAddress;

        [DataMember]
        public string BankRefNo;

        [DataMember]
        public string SignatoryName;

        [DataMember]
        public string SignatoryDesign;

        [DataMember]
        public string BankRefDate;

        [DataMember]
        public string SignatoryOfficeAddress;

        [DataMember]
        public string BankDealerCode;

        [DataMember]
        public string SignatoryResiAddress;

        [DataMember]
        public string IECNo;

        [DataMember]
        public string LoadingPort;

        [DataMember]
        public IDName Bank;

        [DataMember]
        public IDName Buyer;

        /// <summary>
        /// IsValid checks these rows in list order. SetDefaultValuesAndCleanData turns a null list
        /// back into an empty one.
        /// </summary>
        [DataMember]
        public List<FCAWebExportBRCDetail> Detail;

        public FCAWebExportBRCInfo()
        {
            this.Bank = new IDName();
            this.Buyer = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<FCAWebExportBRCDetail>();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            // Null members are replaced first because the next line dereferences CommonInfo, and
            // IsValid later dereferences both CommonInfo and Detail.
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Bank == null)
            {
                this.Bank = new IDName();
            }

            if (this.Buyer == null)
            {
                this.Buyer = new IDName();
            }

            if (this.Detail == null)
            {
                this.Detail = new List<FCAWebExportBRCDetail>();
            }

            // Each row is cleaned in turn; an empty list skips the loop.
            foreach (FCAWebExportBRCDetail eI in this.Detail)
            {
                eI.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> d = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's entries are merged into the new dictionary through
            // AppendControlDictionary. Header fields and detail rows add nothing.
            LANRERIAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // CommonInfo is checked first, and its failing result object goes back to the caller
            // unchanged, with its own code and message.
            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != LANRERIAServiceError.Success)
            {
                return f;
            }

            // Rows are checked in order, and the first non-success ends the loop. With no rows,
            // the header passes as soon as CommonInfo does. Detail must not be null here; calling
            // SetDefaultValuesAndCleanData first makes sure of that.
            foreach (FCAWebExportBRCDetail dr in this.Detail)
            {
                f = dr.IsValid(master_type);

                // Error in the detail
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
            // The voucher-number request is built from CommonInfo alone; the header and detail
            // fields are not passed.
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // C# nested initializers assign id on the existing Department and Project instances
            // and do not create them, so both must be non-null after the constructor runs. Remark
            // is set to empty and currentLevel to 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
    }
}
