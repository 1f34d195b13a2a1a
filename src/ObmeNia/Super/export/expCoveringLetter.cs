/*
 * Holds the data for an export covering letter to a bank: invoices, enclosed documents, subject,
 * remarks and notes, with the shared CommonInfo. Cleaning and validation both touch only
 * CommonInfo. Besides the voucher-number and authorization inputs, the class also builds a
 * voucher-exception request from CommonInfo.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportCoveringLetter : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string InvoiceNo;

        /// <summary>
        /// Held as one string beside InvoiceNo; this class neither parses nor checks it.
        /// </summary>
        [DataMember]
        public string InvoiceIDs;

        [DataMember]
        public string DocSubDate;

        [DataMember]
        public string CompanyName;

        [DataMember]
        public string Attend_Department;

        [DataMember]
        public string DocumentEncl;

        [DataMember]
        public IDName BankName;

        [DataMember]
        public string BankAddress;

        [DataMember]
        public IDName BuyerName;

        [DataMember]
        public string Subject;

        [DataMember]
        public string Remarks;

        [DataMember]
        public string Notes;

        public FCAWebExportCoveringLetter()
        {
            this.BankName = new IDName();
            this.BuyerName = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass Members

        /// <summary>
        /// BankName and BuyerName are not repaired here, unlike Currency in the bill of exchange,
        /// so a null set on either survives cleaning.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> d = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's control values reach the result; the letter's own fields add none.
            LANRERIAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }
        #endregion

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // The exception request is built from CommonInfo alone; none of the letter's own
            // fields are passed.
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // CommonInfo's failure is returned unchanged. When CommonInfo is valid, the letter
            // passes whatever its other fields hold.
            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != LANRERIAServiceError.Success)
            {
                return f;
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
            // empty and currentLevel is 1, as in the other export documents.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
    }
}
