/*
 * Describes the child-part TRC exchange through three types. A lookup row returns an item with its
 * unit and total quantity. An action row carries total, QC, OK and rejected quantities for one
 * part. The action request carries the transaction header, three warehouse references and a list
 * of action rows. The request uses the same sequence as the other production requests:
 * SetDefaultValuesAndCleanData restores null members after deserialization, IsValid checks the
 * header and then the row list, and the InputFor_ methods hand CommonInfo to voucher numbering and
 * authorization.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    #region Trc Childpart

    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionLookupOutputOn_ChildPartTRC
    {
        #region Output From - Production App
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Item;

        [System.Runtime.Serialization.DataMemberAttribute()] public string UnitID;
        [System.Runtime.Serialization.DataMemberAttribute()] public double TotalQty;
        
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsItemCode;

        #endregion

        /// <summary>
        /// Only Item is allocated here; the unit, quantity and flag keep their default values.
        /// </summary>
        public LANRERIAWebMobProductionLookupOutputOn_ChildPartTRC()
        {
            this.Item = new IDName();
        }
    }


    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionChildPartTRCActionDetail
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string ID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SerialNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Item;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName SubItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Unit;
        [System.Runtime.Serialization.DataMemberAttribute()] public double TotalQty;
        [System.Runtime.Serialization.DataMemberAttribute()] public double QCQty;
        [System.Runtime.Serialization.DataMemberAttribute()] public double OKQty;
        [System.Runtime.Serialization.DataMemberAttribute()] public double RejQty;
        [System.Runtime.Serialization.DataMemberAttribute()] public FCATRCProcessType ProcessType;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Remark;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MdApplicable1;

        /// <summary>
        /// Allocates the three IDName references so a row can be filled in directly; the string,
        /// quantity and enum members stay at their defaults.
        /// </summary>
        public LANRERIAWebMobProductionChildPartTRCActionDetail()
        {
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.Unit = new IDName();
        }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionChildPartTRCActionInfo : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName TRCWarehouse;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName TRCOKWarehouse;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName TRCRejWarehouse;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ExecOrderID;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POItemID;
        /// <summary>
        /// Rows of the grid; IsValid requires at least one but does not inspect their contents.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public List<LANRERIAWebMobProductionChildPartTRCActionDetail> Detail;

        public LANRERIAWebMobProductionChildPartTRCActionInfo()
        {
            this.TRCWarehouse = new IDName();
            this.TRCOKWarehouse = new IDName();
            this.TRCRejWarehouse = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebMobProductionChildPartTRCActionDetail>();
        }

        /// <summary>
        /// Restores the three warehouse references, CommonInfo and an empty Detail list when
        /// deserialization left them null. Existing rows are kept as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (this.TRCWarehouse == null) { this.TRCWarehouse = new IDName(); }
            if (this.TRCOKWarehouse == null) { this.TRCOKWarehouse = new IDName(); }
            if (this.TRCRejWarehouse == null) { this.TRCRejWarehouse = new IDName(); }
            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Detail == null)
                this.Detail = new List<LANRERIAWebMobProductionChildPartTRCActionDetail>();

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

            // A null list and an empty list both fail with the Atleast_One_Detail_Info_Require
            // sub-code, which separates this case from a header failure. This check runs only
            // after the header check has passed.
            if (this.Detail == null || this.Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one row in Grid", 
                    LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project ids are set on the instances the authorization object already
            // holds; the request starts at authorization level 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
    }

    #endregion
}
