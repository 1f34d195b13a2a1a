/*
 * Describes the TRC action on one serial number. A serial-number output returns the GDN, order
 * references, last reason and a BOM list. A BOM row carries an item, quantity, old and new
 * child-part serials, a status and a process type. The action request sends the header, fault
 * information, three warehouses, the chosen trcAction and those BOM rows. After deserialization,
 * SetDefaultValuesAndCleanData restores members before IsValid runs. IsValid checks the header,
 * then the GDN and serial, then the BOM rows unless the action is NoFault.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    #region TRC

    /// <summary>
    /// Returned for a serial number; BOMDetail starts as an empty list, so it is never null on a
    /// constructed instance.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionTRCActionSerialNoOutput
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string GDNNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POItemID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string EXeOrderID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string LastReasonID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Remark;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PCBItemID;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<LANRERIAWebMobProductionTRCActionRMDetail> BOMDetail;

        public LANRERIAWebMobProductionTRCActionSerialNoOutput()
        {
            this.BOMDetail = new List<LANRERIAWebMobProductionTRCActionRMDetail>();
        }
    }

    /// <summary>
    /// One BOM row in a TRC action; the constructor allocates Item, SubItem and Unit, and the other
    /// members stay at their defaults.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionTRCActionRMDetail
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string Id;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Operation;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Item;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName SubItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Unit;
        [System.Runtime.Serialization.DataMemberAttribute()] public double Qty;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ChildPartSerialNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NewChildPartSerialNo;


        [System.Runtime.Serialization.DataMemberAttribute()] public LANRERIAMobileTRCChildPartStatus Status;
        [System.Runtime.Serialization.DataMemberAttribute()] public FCATRCProcessType Type;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Remark;

        public LANRERIAWebMobProductionTRCActionRMDetail()
        {
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.Unit = new IDName();
        }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionTRCActionInfo : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [System.Runtime.Serialization.DataMemberAttribute()] public string GDNNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SerialNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName RejWarehouse;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName OKWarehouse;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName WIPWarehouse;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Remark;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ActionRemark;
        [System.Runtime.Serialization.DataMemberAttribute()] public FCATRCFaultType FaultType;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName ProcessFaultType;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Reason;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POItemID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string EXeOrderID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PCBItemID;

        /// <summary>
        /// Chosen action; IsValid waives the BOM-row requirement only when it equals NoFault.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAMobileTRCAction trcAction;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<LANRERIAWebMobProductionTRCActionRMDetail> Detail;

        /// <summary>
        /// Allocates every IDName member, CommonInfo and an empty Detail list.
        /// </summary>
        public LANRERIAWebMobProductionTRCActionInfo()
        {
            this.Reason = new IDName();
            this.RejWarehouse = new IDName();
            this.OKWarehouse = new IDName();
            this.WIPWarehouse = new IDName();
            this.ProcessFaultType = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebMobProductionTRCActionRMDetail>();
        }

        /// <summary>
        /// Restores Reason, the three warehouses, CommonInfo and Detail when they are null.
        /// ProcessFaultType is not touched here and keeps the value that arrived.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Reason == null) { this.Reason = new IDName(); }
            if (this.RejWarehouse == null) { this.RejWarehouse = new IDName(); }
            if (this.OKWarehouse == null) { this.OKWarehouse = new IDName(); }
            if (this.WIPWarehouse == null) { this.WIPWarehouse = new IDName(); }



            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Detail == null)
                this.Detail = new List<LANRERIAWebMobProductionTRCActionRMDetail>();

        }
        /// <summary>
        /// Only the shared header contributes control values.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> dctValues = new Dictionary<LANRERIAControlNames, string>();

            LANRERIAConvert.AppendControlDictionary(dctValues, CommonInfo.GetControlValues());

            return dctValues;
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success) return ret;

            // Both GDNNo and SerialNo must be non-blank, and either one missing gives the same
            // invalid SerialNo message.
            if (string.IsNullOrWhiteSpace(GDNNo) || string.IsNullOrWhiteSpace(SerialNo))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "invalid SerialNo", LANRERIASubErrorCode.Nothing);

            // Example: NoFault with an empty Detail passes, and any other action with an empty
            // Detail fails. Detail is read without a null check, so SetDefaultValuesAndCleanData
            // must have run first.
            if (Detail.Count <= 0 && trcAction != LANRERIAMobileTRCAction.NoFault)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "BOM should have at least one row", LANRERIASubErrorCode.Nothing);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project ids are set on the instances the authorization object already
            // holds; the request starts at authorization level 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

    }
    #endregion
}
