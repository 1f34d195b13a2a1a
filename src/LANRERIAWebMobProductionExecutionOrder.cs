/*
 * Carries a production execution order between tiers. It holds the shared CommonInfo and
 * references to the consignee, line, production order and detail, warehouse, shift, and carton and
 * box formats. It also holds quantity and target figures, target dates kept as strings, and two
 * row lists, RMDetail and SerailNoDetail. SetDefaultValuesAndCleanData replaces most null
 * references and both lists after deserialization, then cleans CommonInfo and every row. IsValid
 * checks CommonInfo, then PlanNowQty, then that RMDetail has rows, and it demands SerailNoDetail
 * rows only when the voucher type is Et_MobPrdDailyProductionOrder_Assembly. The narration,
 * control-value and voucher-input methods draw on CommonInfo alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionExecutionOrderInfo : TORLANIAWebClass
    {
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember] public IDName Consignee;

        [DataMember] public IDName ProductionLine;

        [DataMember] public IDName ProductionOrder;

        [DataMember] public IDName ProductionOrderDetail;
        [DataMember] public IDName Warehouse;
        [DataMember] public double Qty;
        [DataMember] public double PendingQty;
        /// <summary>
        /// Of the quantities, only this one is validated: IsValid requires it to be above zero.
        /// </summary>
        [DataMember] public double PlanNowQty;
        [DataMember] public double TargetQty;
        /// <summary>
        /// The target dates travel as strings, and nothing in this class parses or checks them.
        /// </summary>
        [DataMember] public string TargetStartDate;
        [DataMember] public string TargetEndDate;
        [DataMember] public IDName Shift;
        [DataMember] public int TeamSize;
        [DataMember] public int TargetPerHour;
        [DataMember] public IDName CartonFormat;
        [DataMember] public IDName BoxFormat;
        [DataMember] public double ExtraLablePer;
        [DataMember] public bool IsProcessed;
        [DataMember] public List<LANRERIAWebMobProductionExecutionOrderRMDetail> RMDetail;
        /// <summary>
        /// The serialized member name follows the field name as spelled, so renaming this field
        /// changes the wire contract.
        /// </summary>
        [DataMember] public List<LANRERIAWebMobProductionExecutionOrderSerialNoDetail> SerailNoDetail;

        public LANRERIAWebMobProductionExecutionOrderInfo()
        {
            ProductionOrder = new IDName();
            ProductionOrderDetail = new IDName();
            Consignee = new IDName();
            ProductionLine = new IDName();
            CartonFormat = new IDName();
            BoxFormat = new IDName();
            Shift = new IDName();
            Warehouse = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            RMDetail = new List<LANRERIAWebMobProductionExecutionOrderRMDetail>();
            // Both lists start empty so rows can be added at once. PlanNowQty starts at 0, which
            // IsValid rejects until a positive value is set.
            SerailNoDetail = new List<LANRERIAWebMobProductionExecutionOrderSerialNoDetail>();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (CartonFormat == null) CartonFormat = new IDName();
            if (BoxFormat == null) BoxFormat = new IDName();
            if (Shift == null) Shift = new IDName();
            if (ProductionOrder == null) ProductionOrder = new IDName();
            if (ProductionOrderDetail == null) ProductionOrderDetail = new IDName();
            if (Consignee == null) Consignee = new IDName();
            if (ProductionLine == null) ProductionLine = new IDName();
            if (CommonInfo == null) CommonInfo =
                new LANRERIAWebTransactionCommonInfo();
            // Runs after the null check, so a received CommonInfo is cleaned as well as a new one.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (RMDetail == null) RMDetail =
                  new List<LANRERIAWebMobProductionExecutionOrderRMDetail>();
            // Each RMDetail row is cleaned in list order, and an empty list skips the loop.
            foreach (LANRERIAWebMobProductionExecutionOrderRMDetail item in RMDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (SerailNoDetail == null) SerailNoDetail =
                 new List<LANRERIAWebMobProductionExecutionOrderSerialNoDetail>();
            // SerailNoDetail gets the same treatment: a null list becomes empty and each row is
            // cleaned.
            foreach (LANRERIAWebMobProductionExecutionOrderSerialNoDetail item in SerailNoDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (SerailNoDetail == null) SerailNoDetail = new List<LANRERIAWebMobProductionExecutionOrderSerialNoDetail>();
            foreach (LANRERIAWebMobProductionExecutionOrderSerialNoDetail item in SerailNoDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string>
            GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string>
                answer = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's control values are gathered. The quantities, references and rows
            // add none.
            LANRERIAConvert.AppendControlDictionary(answer,
                CommonInfo.GetControlValues());
            return answer;
        }

        public string
            GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig,
            string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string>
                df = new Dictionary<LANRERIANarrationOption, string>();
            // The cash/bank ledger component is the only narration component supplied, and its
            // value is empty.
            df.Add(LANRERIANarrationOption.txtCashBankLedger,
                "");
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig,
                DefaultNarrationConfig, df);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster
          master_type)
        {
            LANRERIAServiceRetObject rv = new
                LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                "Error");
            // Header validation runs first, and its failure is returned unchanged, so the rules
            // below are reached only when CommonInfo passes.
            rv = CommonInfo.IsValid(master_type);
            if (rv.ReturnCode != LANRERIAServiceError.Success)
            {
                return rv;
            }
            else if (PlanNowQty <= 0)
            {
                // Zero and negative plans both fail, reported with the DetailIsBlank sub-code. For
                // example, PlanNowQty 0 or -2 is rejected, while 0.5 passes.
                return new
                    LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                    "Plan Now cannot be zero",
                    LANRERIASubErrorCode.DetailIsBlank);
            }
            else if (RMDetail == null || RMDetail.Count <= 0)
            {
                // A null or empty RMDetail fails. One row is enough, and its contents are not
                // examined here.
                return new
                        LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                        "Atleast one RM detail info required",
                        LANRERIASubErrorCode.DetailIsBlank);
            }
            else if (CommonInfo.VType == LANRERIAMenuMaster.Et_MobPrdDailyProductionOrder_Assembly &&
                (SerailNoDetail == null || SerailNoDetail.Count <= 0))
            {
                // Serial rows are required only for Et_MobPrdDailyProductionOrder_Assembly. For
                // example, that VType with an empty SerailNoDetail fails, while any other VType
                // with the same empty list passes. The rules form one else-if chain, so only the
                // first failing rule is reported.
                return new
                        LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                        "Atleast one Serail detail info required",
                        LANRERIASubErrorCode.DetailIsBlank);
            }


            // Reached only when every rule above holds. Qty, TargetQty, the dates, Shift,
            // Warehouse and the formats are not checked.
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
            // Built from CommonInfo alone, so none of the quantities or rows affect the numbering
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
            // Replaces the constructor's values for department, project, remark and level with
            // blanks and 1. Department and Project must be non-null after construction for these
            // writes to succeed.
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

        #endregion TORLANIAWebClass Members
    }
}
