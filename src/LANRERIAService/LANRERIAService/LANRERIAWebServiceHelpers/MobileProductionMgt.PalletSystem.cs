/*
 * Holds a pallet-building request: a header, the SKU, pallet and carton weights and dimensions, a
 * shipment type, handset counts, and one row per carton on the pallet. After deserialization,
 * SetDefaultValuesAndCleanData restores the SKU, CommonInfo and the carton list before the other
 * methods run. IsValid checks the header, then applies rules that depend on the shipment type,
 * then requires at least one carton row. The InputFor_ methods pass CommonInfo to voucher
 * numbering, authorization and exception lookup.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    /// <summary>
    /// One carton on the pallet, with its handset count and weights; it has no constructor logic,
    /// so CartonNo starts null and the numbers start at zero.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionPalletSystemDetail
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string CartonNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public int NoOfHandset;
        [System.Runtime.Serialization.DataMemberAttribute()] public double CartonGrossWeight;
        [System.Runtime.Serialization.DataMemberAttribute()] public double CartonNetWeight;
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionPalletSystemInfo : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName SKU;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PalletNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PalletPrefix;
        [System.Runtime.Serialization.DataMemberAttribute()] public int PalletCode;
        [System.Runtime.Serialization.DataMemberAttribute()] public int NoOfEmptyCarton;
        [System.Runtime.Serialization.DataMemberAttribute()] public double CartonTareWeight;
        [System.Runtime.Serialization.DataMemberAttribute()] public double CartonNetWeight;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ShipmentDetail;
        [System.Runtime.Serialization.DataMemberAttribute()] public double MasterCartonWeight;
        [System.Runtime.Serialization.DataMemberAttribute()] public double CartonTotalTareWeight;
        [System.Runtime.Serialization.DataMemberAttribute()] public double PalletTareWeight;
        [System.Runtime.Serialization.DataMemberAttribute()] public double PalletGrossWeight;
        /// <summary>
        /// Expected carton count for a full pallet; IsValid compares it for equality with
        /// Detail.Count.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int PalletSize;
        [System.Runtime.Serialization.DataMemberAttribute()] public double Lenghth;
        [System.Runtime.Serialization.DataMemberAttribute()] public double Width;
        [System.Runtime.Serialization.DataMemberAttribute()] public double Height;
        [System.Runtime.Serialization.DataMemberAttribute()] public PalletShipmentType ShipmentType;
        [System.Runtime.Serialization.DataMemberAttribute()] public int TotalScannedHandSets;
        /// <summary>
        /// For a full pallet this must equal TotalScannedHandSets exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int maxHandSetLimit;


        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<LANRERIAWebMobProductionPalletSystemDetail> Detail;

        public LANRERIAWebMobProductionPalletSystemInfo()
        {

            this.SKU = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebMobProductionPalletSystemDetail>();

        }

        /// <summary>
        /// Only null members are replaced; existing carton rows and the numeric fields are kept as
        /// received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.SKU == null) { this.SKU = new IDName(); }
            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }

            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.Detail == null)
            {
                this.Detail = new List<LANRERIAWebMobProductionPalletSystemDetail>();
            }

        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> dctValues = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(dctValues, CommonInfo.GetControlValues());
            return dctValues;
        }
        /// <summary>
        /// Passes only the cash/bank ledger narration option, with an empty value.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> control = new Dictionary<LANRERIANarrationOption, string>();
            control.Add(LANRERIANarrationOption.txtCashBankLedger, "");

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, control);
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success) return ret;

            // The enum is converted to int and compared with Full's hash code. For an int-based
            // enum, the hash code is its numeric value, so only the Full type takes this branch.
            if (LANRERIAConvert.ToInt32(this.ShipmentType) == PalletShipmentType.Full.GetHashCode())
            {

                // Example: with PalletSize 40, 39 or 41 carton rows fail and exactly 40 pass.
                // Detail is read here without a null check, so SetDefaultValuesAndCleanData must
                // have run first.
                if (PalletSize != Detail.Count)
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "No of carton in pallet cannot be greater and less then " + PalletSize.ToString(),
                       LANRERIASubErrorCode.Nothing);

                // Example: maxHandSetLimit 400 with 399 scanned handsets fails.
                if (maxHandSetLimit != TotalScannedHandSets)
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "No of Hanset in pallet cannot be greater and less then " + TotalScannedHandSets.ToString(),
                       LANRERIASubErrorCode.Nothing);

            }
            else
            {
                // Any shipment type other than Full needs a non-zero carton tare weight; the count
                // and handset rules above are not applied in that case.
                if (CartonTareWeight == 0)
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Carton tare weight cannot be 0.", LANRERIASubErrorCode.Nothing);

            }


            // This rule applies to every shipment type. Example: a full pallet with PalletSize 0
            // and no rows passes the count check above but fails here.
            if (this.Detail == null || this.Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, " Enter atleast one row in SerialNo grid", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);



            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }
}
