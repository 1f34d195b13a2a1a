/*
 * Carries a PCBA allocation transaction between tiers. It holds the shared CommonInfo, references
 * to the production order, its detail, a PCB item, the line and the execution order, a PCBAno
 * string, and a list of generic document item rows. SetDefaultValuesAndCleanData replaces null
 * references after deserialization and cleans CommonInfo and every row. InputFor_SaveInMultiDetail
 * flattens those rows into the save-in-multi-detail input. IsValid checks CommonInfo, the line id
 * and PCBAno in that order. Control values, narration and the voucher number, authorization and
 * exception inputs come from CommonInfo alone.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionPCBAllocation : TORLANIAWebClass
    {
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember] public IDName ProdOrder;
        [DataMember] public IDName ProdOrderDet;
        [DataMember] public IDName PCBItem;
        [DataMember] public IDName ProdLine;
        [DataMember] public IDName ExecOrder;
        [DataMember] public string PCBAno;
        /// <summary>
        /// Rows use the shared LANRERIAWebDocItemDetail type. InputFor_SaveInMultiDetail reads
        /// their ID, Item, SubItem, UPC, LinkageInfo and MultiDetail members.
        /// </summary>
        [DataMember] public List<LANRERIAWebDocItemDetail> Detail;
        public LANRERIAWebMobProductionPCBAllocation()
        {
            ProdOrder = new IDName();
            ProdOrderDet = new IDName();
            PCBItem = new IDName();
            ProdLine = new IDName();
            ExecOrder = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            // Detail starts empty so rows can be added at once. Deserialized instances skip this
            // constructor, hence the null checks in SetDefaultValuesAndCleanData.
            Detail = new List<LANRERIAWebDocItemDetail>();
        }
        #region TORLANIAWebClass Members
        public void SetDefaultValuesAndCleanData()
        {
            if (ProdOrder == null) ProdOrder =
                  new IDName();
            if (ProdOrderDet == null) ProdOrderDet =
                  new IDName();
            if (PCBItem == null) PCBItem = new IDName();
            if (ProdLine == null) ProdLine =
                 new IDName();

            if (ExecOrder == null) ExecOrder =
              new IDName();

            if (CommonInfo == null) CommonInfo =
                new LANRERIAWebTransactionCommonInfo();
            // Cleans CommonInfo whether it was just created or arrived populated.
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) Detail =
                new List<LANRERIAWebDocItemDetail>();
            // Every row is cleaned in list order, and an empty list skips the loop.
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }
        public Dictionary<LANRERIAControlNames, string>
            GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string>
                answer = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's control values are gathered. PCBAno, the references and the rows
            // add none.
            LANRERIAConvert.AppendControlDictionary(answer,
                CommonInfo.GetControlValues());
            return answer;
        }

        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            // The header part of the input comes from CommonInfo. lstDetail is then assigned a new
            // empty list, so it holds only the rows added by this call.
            LANRERIAInputFor_SaveInMultiDetail
                answer = new
                LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
            answer.lstDetail = new
                List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            // Detail is iterated without a null check, and each row's Item, SubItem, UPC and
            // LinkageInfo are dereferenced, so all of these must be non-null. Output rows keep
            // Detail's order, and an empty Detail yields an empty lstDetail.
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo
                    saveInMultiElement = new
                    LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                saveInMultiElement.ID = item.ID;
                saveInMultiElement.ItemID = item.Item.id;
                saveInMultiElement.SubItemID = item.SubItem.id;
                saveInMultiElement.UPCID = item.UPC.id;
                // The parent link is taken from the row's LinkageInfo.DetailID, not from any
                // header field.
                saveInMultiElement.parentDetailID = item.LinkageInfo.DetailID;
                // MultiDetail is assigned as is, with no per-element mapping here.
                saveInMultiElement.lstMultiDetail = item.MultiDetail;
                answer.lstDetail.Add(saveInMultiElement);
            }
            return answer;
        }
        public string GetDefaultNarration(LANRERIAWebNumberingConfig
            VoucherConfig,
            string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> df = new
                Dictionary<LANRERIANarrationOption, string>();
            // The cash/bank ledger component is passed with an empty value and is the only
            // narration component supplied.
            df.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig,
                DefaultNarrationConfig, df);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster
            master_type)
        {
            LANRERIAServiceRetObject rv = new
                LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                "Error");
            // Header failures are returned unchanged before any field of this class is checked.
            rv = CommonInfo.IsValid(master_type);
            if (rv.ReturnCode != LANRERIAServiceError.Success)
            {
                return rv;
            }

            // ProdLine.id is read without a null check, so cleanup must precede validation on a
            // deserialized object. Any id that IsValidGUID rejects fails with the blank-line
            // message.
            if (!LANRERIAValidateData.IsValidGUID(ProdLine.id))
            {
                return new
                    LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                    "Production Line can not be left blank",
                    LANRERIASubErrorCode.Nothing);
            }
            // Null, empty or whitespace-only PCBAno fails; for example " " is rejected. The rows
            // in Detail, PCBItem and the order references are not validated here.
            if (string.IsNullOrWhiteSpace(PCBAno))
            {
                return new
                    LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                    "PCBA No cannot be left blank",
                    LANRERIASubErrorCode.Nothing);
            }
            return new
                LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// This function is to be used by service layer or webvoucher service
        /// class. The return element is not a copy. Is part of this class
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber
            InputFor_GetVoucherNumber()
        {
            // Built from CommonInfo alone, so PCBAno and the rows do not reach the numbering
            // input.
            LANRERIAInputFor_GetVoucherNumber answer =
                new LANRERIAInputFor_GetVoucherNumber(this.
                CommonInfo);
            return answer;
        }

        public LANRERIAWebVoucherAuthorizationInfo
            InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo answer
                = new LANRERIAWebVoucherAuthorizationInfo(
                this.CommonInfo);
            // Overwrites the constructor's department and project ids and remark with blanks and
            // sets the level to 1. Department and Project must be non-null after construction.
            answer.Department.id = "";
            answer.Project.id = "";
            answer.Remark = "";
            answer.currentLevel = 1;
            return answer;
        }

        /// <summary>
        /// This is to be used by service layer or webvoucher service class
        ///  The return element is not a copy. Is part of this class
        /// </summary>
        public LANRERIAInputFor_GetVoucherException
            InputFor_GetVoucherException()
        {
            // Like the other voucher inputs, this takes only CommonInfo.
            LANRERIAInputFor_GetVoucherException answer =
                new
                LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            return answer;
        }
        #endregion
    }
}
