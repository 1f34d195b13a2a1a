/*
 * Carries a BOXQC testing transaction between tiers. It holds the shared CommonInfo, a finished
 * serial number and references to the production line, order, order detail and execution order,
 * with no line items. SetDefaultValuesAndCleanData replaces null references after deserialization
 * and cleans CommonInfo. IsValid then checks CommonInfo, the production line id and the serial
 * number in that order, and stops at the first failure. Control values, narration and the voucher
 * number, authorization and exception inputs all come from CommonInfo alone.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionBOXQCTestingInfo : TORLANIAWebClass
    {
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember] public string FinishSerialNo;

        [DataMember] public IDName ProductionLine;

        [DataMember] public IDName ProductionOrder;

        [DataMember] public IDName ProductionOrderDetail;

        [DataMember] public IDName ExecutionOrder;


        /// <summary>
        /// The references start as empty IDName objects. FinishSerialNo starts null, which IsValid
        /// rejects the same way as a blank string.
        /// </summary>
        public LANRERIAWebMobProductionBOXQCTestingInfo()
        {
            ProductionOrder = new IDName();
            ProductionOrderDetail = new IDName();
            ProductionLine = new IDName();
            ExecutionOrder = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (ProductionOrder == null) ProductionOrder = new IDName();
            if (ProductionOrderDetail == null) ProductionOrderDetail
                = new IDName();
            if (ProductionLine == null) ProductionLine = new IDName();
            if (ExecutionOrder == null) ExecutionOrder = new IDName();
            if (CommonInfo == null) CommonInfo = new
                    LANRERIAWebTransactionCommonInfo();
            // Runs after the null check, so a CommonInfo received populated is cleaned as well.
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public Dictionary<LANRERIAControlNames, string>
            GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string>
                answer = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's control values are copied in. FinishSerialNo and the references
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
            // The cash/bank ledger component is passed with an empty value and is the only
            // narration component this class supplies.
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
            // Header errors win: CommonInfo's result is returned as is before any field of this
            // class is examined.
            rv = CommonInfo.IsValid(master_type);
            if (rv.ReturnCode != LANRERIAServiceError.Success)
            {
                return rv;
            }

            // ProductionLine.id is read without a null check, so on a deserialized object
            // SetDefaultValuesAndCleanData must run first. The message speaks of a blank line, but
            // any id that IsValidGUID rejects fails here.
            if (!LANRERIAValidateData.IsValidGUID(ProductionLine.id))
            {
                return new
                    LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                    "Production Line can not be left blank",
                    LANRERIASubErrorCode.Nothing);
            }
            // Null, empty and whitespace-only serials all fail; for example "  " is rejected.
            // ProductionOrder, its detail and ExecutionOrder are never checked.
            if (string.IsNullOrWhiteSpace(FinishSerialNo))
            {
                return new
                    LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                    "Serial No can not be left blank",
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
            // Depends only on CommonInfo. The serial and references do not reach the numbering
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
            // Overwrites the constructor's values for these four members: the department and
            // project ids and the remark become blank and the level is set to 1. This assumes
            // Department and Project exist after construction.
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
            // Like the voucher-number input, this is built from CommonInfo alone.
            LANRERIAInputFor_GetVoucherException answer =
                new
                LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            return answer;
        }

        #endregion TORLANIAWebClass Members
    }
}
