/*
 * Holds a request to receive semi-finished goods against finished serial numbers. It carries the
 * header, an SFG and an RM warehouse, a grid of serial-number rows, and a grid of raw-material
 * rows. SetDefaultValuesAndCleanData restores null members after deserialization. IsValid checks
 * the header, then the serial grid, then the RM grid, and returns the first failure it finds. The
 * InputFor_ methods pass CommonInfo to voucher numbering, authorization and exception lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One serial-number row, linking a finished serial number to its item, its SFG item and a PO
    /// item id; the constructor allocates only the two IDName members.
    /// </summary>
    [DataContract()]
    public class LANRERIAMobileProdLookupDetailOnReceivedInSFG
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string ID;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Item;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName SFGItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FinishSerialNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POItemID;

        public LANRERIAMobileProdLookupDetailOnReceivedInSFG()
        {
            this.Item = new IDName();
            this.SFGItem = new IDName();
        }
    }

    /// <summary>
    /// One raw-material row, pairing a finished item with an RM item and sub-item and their
    /// quantities; the constructor allocates the three IDName members.
    /// </summary>
    [DataContract()]
    public class LANRERIAMobileProdRMDetailOnReceivedInSFG
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string ID;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName FinishItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName RMItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName RMSubItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public double FinishQty;
        [System.Runtime.Serialization.DataMemberAttribute()] public double RMQty;

        public LANRERIAMobileProdRMDetailOnReceivedInSFG()
        {
            this.FinishItem = new IDName();
            this.RMItem = new IDName();
            this.RMSubItem = new IDName();
        }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionReceivedInSFGInfo : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName SFGWarehouse;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName RMWarehouse;

        /// <summary>
        /// Rows of the serial-number grid; IsValid requires at least one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<LANRERIAMobileProdLookupDetailOnReceivedInSFG> SerialNoDetail;

        /// <summary>
        /// Rows of the raw-material grid; IsValid also requires at least one, checked after the
        /// serial grid.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<LANRERIAMobileProdRMDetailOnReceivedInSFG> RMDetail;

        public LANRERIAWebMobProductionReceivedInSFGInfo()
        {

            this.SFGWarehouse = new IDName();
            this.RMWarehouse = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.SerialNoDetail = new List<LANRERIAMobileProdLookupDetailOnReceivedInSFG>();
            this.RMDetail = new List<LANRERIAMobileProdRMDetailOnReceivedInSFG>();
        }

        /// <summary>
        /// Restores both warehouses, CommonInfo and both lists when deserialization left them null.
        /// Rows that arrived are kept as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.SFGWarehouse == null) { this.SFGWarehouse = new IDName(); }
            if (this.RMWarehouse == null) { this.RMWarehouse = new IDName(); }

            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.SerialNoDetail == null)
            {
                this.SerialNoDetail = new List<LANRERIAMobileProdLookupDetailOnReceivedInSFG>();
            }
           
            if (this.RMDetail == null)
            {
                this.RMDetail = new List<LANRERIAMobileProdRMDetailOnReceivedInSFG>();
            }
          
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

            // Example: an empty serial grid with a filled RM grid fails with the serial-grid
            // message. Both grid failures use the same sub-code and differ only in their text.
            if (this.SerialNoDetail == null || this.SerialNoDetail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, " Enter atleast one row in SerialNo grid", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);

            if (this.RMDetail == null || this.RMDetail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, " Enter atleast one row in RM grid", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);


            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project ids are set on the instances the authorization object already
            // holds; the request starts at authorization level 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }

}
