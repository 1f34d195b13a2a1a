/*
 * Carries one bill-of-material record between the web layer and the service. It holds the item and
 * sub-item, a quantity, overhead and fixed-cost figures, and three lists of detail rows: raw
 * materials, by-products and per-size overheads. The constructor fills every reference field for a
 * new object, and SetDefaultValuesAndCleanData restores any of them that were later set to null.
 * InputFor_VoucherAuthorizationInfo turns the shared CommonInfo block into the input for the
 * authorization step.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBillOfMaterialInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public string EffectiveFrom;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        /// <summary>
        /// Quantity, OverheadPercentageOnRMCost and FixCostPerUnit are record-level figures;
        /// SizeWiseOverhead repeats the last two cost fields once per size.
        /// </summary>
        [DataMember]
        public double Quantity;

        [DataMember]
        public double OverheadPercentageOnRMCost;

        [DataMember]
        public double FixCostPerUnit;

        [DataMember]
        public IDName UPC;

        [DataMember]
        public LANRERIAWebAttributes SubDetAttribute;

        [DataMember]
        public IDName Unit;

        /// <summary>
        /// RawMaterialDetail and ByProductDetail use the same row type, so the only thing that
        /// separates a raw-material row from a by-product row is which list it sits in.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebBillOfMaterialDetail> RawMaterialDetail;

        [DataMember]
        public List<LANRERIAWebBillOfMaterialDetail> ByProductDetail;

        [DataMember]
        public List<LANRERIAWebGarmentBillOfMaterialSizeWiseOverhead> SizeWiseOverhead;

        public LANRERIAWebBillOfMaterialInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.UPC = new IDName();
            this.SubDetAttribute = new LANRERIAWebAttributes();
            this.Unit = new IDName();

            this.RawMaterialDetail = new List<LANRERIAWebBillOfMaterialDetail>();
            this.ByProductDetail = new List<LANRERIAWebBillOfMaterialDetail>();
            this.SizeWiseOverhead = new List<LANRERIAWebGarmentBillOfMaterialSizeWiseOverhead>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Each null reference becomes an empty instance, so code that reads Item.id or loops
            // over the lists after this call needs no null checks. CommonInfo is asked to clean
            // its own data even when it already existed.
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Item == null)
                Item = new IDName();

            if (SubItem == null)
                SubItem = new IDName();

            if (UPC == null)
                UPC = new IDName();

            if (SubDetAttribute == null)
                SubDetAttribute = new LANRERIAWebAttributes();

            if (Unit == null)
                Unit = new IDName();

            if (RawMaterialDetail == null)
                RawMaterialDetail = new List<LANRERIAWebBillOfMaterialDetail>();

            if (ByProductDetail == null)
                ByProductDetail = new List<LANRERIAWebBillOfMaterialDetail>();

            if (this.SizeWiseOverhead == null)
                this.SizeWiseOverhead = new List<LANRERIAWebGarmentBillOfMaterialSizeWiseOverhead>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            data.Department.id = "";
            data.Project.id = "";
            data.Remark = "";
            data.currentLevel = 1;

            return data;
        }
    }
}
