/*
 * Holds the data for an export bill of exchange: CommonInfo plus free-text shipping, buyer, bank,
 * draft and terms fields, with Currency and Amount. SetDefaultValuesAndCleanData repairs a null
 * CommonInfo or Currency and cleans CommonInfo. IsValid checks only CommonInfo, and the InputFor
 * methods build voucher-number and authorization requests from it.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportBillofExchange : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string ShippingDetail;

        /// <summary>
        /// Kept as one string beside ShippingDetail; nothing in this class splits or checks it.
        /// </summary>
        [DataMember]
        public string ShippingDetailIDs;

        [DataMember]
        public string ComapanyName;

        [DataMember]
        public string BuyerName;

        [DataMember]
        public string BuyerAddress;

        [DataMember]
        public string LcDetails;

        [DataMember]
        public IDName Currency;

        /// <summary>
        /// IsValid does not check Amount, so any value passes, including zero or a negative one.
        /// </summary>
        [DataMember]
        public double Amount;

        [DataMember]
        public string IncoTerms;

        [DataMember]
        public string PayTerms;

        [DataMember]
        public string OBankName;

        [DataMember]
        public string OBankAddress;

        [DataMember]
        public string OBankName1;

        [DataMember]
        public string OBankAddress1;

        [DataMember]
        public string OBankName2;

        [DataMember]
        public string OBankAddress2;

        [DataMember]
        public string AtSight;

        [DataMember]
        public string SightDraft1;

        [DataMember]
        public string SightDraft2;

        [DataMember]
        public string Place;

        public FCAWebExportBillofExchange()
        {
            this.Currency = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            // The null check above keeps this call from dereferencing null.
            this.CommonInfo.SetDefaultValuesAndCleanData();

            // Currency is repaired after CommonInfo, but the string fields, null or not, are left
            // as they are.
            if (this.Currency == null)
            {
                this.Currency = new IDName();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> d = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's control values reach the result; none of this class's own fields
            // are added.
            LANRERIAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // A non-success from CommonInfo goes back unchanged. Otherwise a new success with an
            // empty message is returned, since no field of this class is checked.
            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != LANRERIAServiceError.Success)
            {
                return f;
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
            // The authorization request matches the other export documents: Department and Project
            // ids set to empty on the existing instances, Remark empty and currentLevel 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
    }
}
