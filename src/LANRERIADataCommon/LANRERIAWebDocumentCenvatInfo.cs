/*
 * Serializable record of duty and tax figures for a web document line or entry. It holds an
 * assessable value, a set of amounts with matching percentage fields, the total quantity and basic
 * rate, a manufacturer reference, and the invoice number, date and entry page text. No amount is
 * derived from a percentage here; every figure is stored exactly as supplied. Manufacturer is the
 * only reference member the constructor initialises and SetDefaultValuesAndCleanData restores.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDocumentCenvatInfo : TORLANIAWebClass
    {
        /// <summary>
        /// The amounts and the percentages further down are separate fields; nothing in this class
        /// keeps one consistent with the other or with AssessableValue.
        /// </summary>
        [DataMember]
        public double AssessableValue;

        [DataMember]
        public double CVDValue;

        [DataMember]
        public double SpecialCVDValue;

        [DataMember]
        public double EDUValue;

        [DataMember]
        public double SHECessValue;

        [DataMember]
        public double BCDValue;
        [DataMember]
        public double EDUCustomValue;
        [DataMember]
        public double SHECessCustomValue;

        [DataMember]
        public double CVDPercentage;

        [DataMember]
        public double SpecialCVDPercentage;

        [DataMember]
        public double EDUPercentage;

        [DataMember]
        public double SHECessPercentage;

        [DataMember]
        public double BCDPercentage;
        [DataMember]
        public double EDUCustomPercentage;
        [DataMember]
        public double SHECessCustomPercentage;
        [DataMember]
        public double TotalQty;
        [DataMember]
        public double BasicRate;

        [DataMember]
        public IDName Manufacturer;

        [DataMember]
        public string InvoiceNo;

        /// <summary>
        /// InvoiceDate is kept as text with no format check.
        /// </summary>
        [DataMember]
        public string InvoiceDate;
        [DataMember]
        public string EntryPageNo;
        

        #region Constructor
        /// <summary>
        /// Only Manufacturer is created here; the invoice strings start as null and all numbers as
        /// zero.
        /// </summary>
        public LANRERIAWebDocumentCenvatInfo()
        {
            
            this.Manufacturer = new IDName();
        }
        #endregion
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
            
        }
        /// <summary>
        /// A null Manufacturer is replaced by an empty IDName and an existing one is kept, so
        /// repeated calls are harmless.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            
            if (this.Manufacturer == null)
            {
                this.Manufacturer = new IDName();
            }
            
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
