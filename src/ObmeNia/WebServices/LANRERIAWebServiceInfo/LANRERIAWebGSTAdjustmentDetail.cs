/*
 * Represents one row of a GST adjustment: an id, a row type, a description, and columns for tax
 * payable, interest, late fee, the three tax heads, cess, tax paid, cash paid and the totals.
 * Nothing here does arithmetic, so TotalTaxPayable and TotalAdjusted are stored as sent rather
 * than worked out from the other columns.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebGSTAdjustmentDetail :TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public GSTAdjustmentRowType RowType;
        [DataMember]
        public string Description;
        [DataMember]
        public double TaxPayable;
        [DataMember]
        public double Interest;
        [DataMember]
        public double LateFee;
        [DataMember]
        public double TotalTaxPayable;
        [DataMember]
        public double IntegratedTax;
        [DataMember]
        public double CentralTax;
        [DataMember]
        public double StateTax;
        [DataMember]
        public double Cess;
        [DataMember]
        public double TaxPaid;
        [DataMember]
        public double PaidInCash;
        [DataMember]
        public double TotalAdjusted;

        public LANRERIAWebGSTAdjustmentDetail()
        {
        }

        /// <summary>
        /// Rows provide no control values, so callers receive null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// A row has no nested objects to replace, so this does nothing and the parent's cleanup
        /// loop has no effect on the rows.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// No column is inspected, so every row gets Success with an empty message. The parent's
        /// IsValid does not call this method.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
