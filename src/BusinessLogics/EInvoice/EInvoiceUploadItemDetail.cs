/*
 * Defines one line-item record for data-contract serialization, combining scalar strings and
 * doubles with nested batch and attribute details. The constructor creates both nested members so
 * a caller can fill them without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class EInvoiceUploadItemDetail
    {
        [DataMember(IsRequired =false)]
        public EInvoiceUploadItemDetail_BchDtls BchDtls;

        [DataMember(IsRequired = false)]
        public List<EInvoiceUploadItemDetail_AttribDtls> AttribDtls;

        [DataMember]
        public string SlNo;

        [DataMember]
        public string PrdDesc;

        [DataMember]
        public string IsServc;

        [DataMember]
        public string HsnCd;

        [DataMember]
        public string Barcde;

        /// <summary>
        /// Quantities and money amounts are plain doubles. They are stored and written exactly as
        /// assigned, and nothing in this class rounds them.
        /// </summary>
        [DataMember]
        public double Qty;

        [DataMember]
        public double FreeQty;

        [DataMember]
        public double UnitPrice;

        [DataMember]
        public double TotAmt;

        [DataMember]
        public double PreTaxVal;

        [DataMember]
        public double AssAmt;

        [DataMember]
        public double GstRt;

        [DataMember]
        public double CgstAmt;

        [DataMember]
        public double SgstAmt;

        [DataMember]
        public double IgstAmt;

        [DataMember]
        public double CesAmt;

        [DataMember]
        public double CesNonAdvlAmt;

        [DataMember]
        public double StateCesRt;

        [DataMember]
        public double StateCesAmt;

        [DataMember]
        public double StateCesNonAdvlAmt;

        [DataMember]
        public double OthChrg;

        [DataMember]
        public string Unit;

        [DataMember]
        public double CesRt;

        [DataMember]
        public double Discount;

        [DataMember]
        public double TotItemVal;

        [DataMember(IsRequired = false)]
        public string OrdLineRef;

        [DataMember(IsRequired = false)]
        public string OrgCntry;

        [DataMember(IsRequired = false)]
        public string PrdSlNo;

        /// <summary>
        /// DataContractSerializer builds instances without running this constructor. After reading
        /// input that lacks BchDtls or AttribDtls, those members come back null, and only objects
        /// created with new get these defaults.
        /// </summary>
        public EInvoiceUploadItemDetail()
        {
            BchDtls = new EInvoiceUploadItemDetail_BchDtls();
            AttribDtls = new List<EInvoiceUploadItemDetail_AttribDtls>();
        }
    }
}
