/*
 * Serializable row for revaluing a fixed asset: identification and voucher fields, ledger IDs,
 * current value figures, and the proposed NewValue and NewPendingMonth. Values are stored as given
 * and none are derived here; only AssetNo is created by the constructor.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAAssetRevaluationInfo
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string AssetType;
        [DataMember]
        public string VDate;
        [DataMember]
        public string VNo;
        [DataMember]
        public string PurchaseDate;
        [DataMember]
        public string Item;
        [DataMember]
        public string InventoryGLID;
        [DataMember]
        public string InventorySLID;
        [DataMember]
        public IDName AssetNo;
        [DataMember]
        public double GrossValue;
        /// <summary>
        /// AppericiationValue is the member's spelling and also its serialized name, so renaming it
        /// changes the data contract.
        /// </summary>
        [DataMember]
        public double AppericiationValue;
        [DataMember]
        public double DepreciationAmount;
        [DataMember]
        public double DepTillDate;
        [DataMember]
        public double NetValue;
        [DataMember]
        public double PendingMonth;
        [DataMember]
        public double NewPendingMonth;
        [DataMember]
        public double NewValue;

        public LANRERIAAssetRevaluationInfo()
        {
            AssetNo = new IDName();
        }
    }
}
