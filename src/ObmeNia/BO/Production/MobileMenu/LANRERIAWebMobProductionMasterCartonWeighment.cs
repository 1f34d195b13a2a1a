/*
 * Records one carton's weight against a production order, its order line, production line and
 * execution order, together with the carton number. Callers repair nulls with
 * SetDefaultValuesAndCleanData, validate with IsValid, then build voucher numbering,
 * authorization, exception and narration inputs, all of which come from CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionMasterCartonWeighment:TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName ProdOrder;
        [DataMember]
        public IDName ProdOrderDet;
        /// <summary>
        /// The blank lines after these attributes do not detach them; each still applies to the
        /// field that follows.
        /// </summary>
        [DataMember]

        public IDName ProdLineID;
        [DataMember]

        public IDName ExecOrder;
        [DataMember]

        public double Weight;
        [DataMember]

        public string CartonNo;
        public LANRERIAWebMobProductionMasterCartonWeighment()
        {
            ProdOrder = new IDName();
            ProdOrderDet = new IDName();
            ProdLineID = new IDName();
            ExecOrder = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }
        /// <summary>
        /// Restores each reference a payload left null, ending with CommonInfo so its own cleaning
        /// has an object to work on; IsValid depends on CommonInfo being non-null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.ProdOrder == null)
            {
                ProdOrder = new IDName();
            }
            if (this.ProdOrderDet == null)
            {
                ProdOrderDet = new IDName();
            }
            if (this.ProdLineID == null)
            {
                ProdLineID = new IDName();
            }
            if (this.ExecOrder == null)
            {
                ExecOrder = new IDName();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();


        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Ctrls = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Ctrls, this.CommonInfo.GetControlValues());
            return Ctrls;
        }
        /// <summary>
        /// Supplies txtCashBankLedger with an empty value and lets CommonInfo combine it with the
        /// numbering config and the narration template; the result is whatever
        /// AddDefaultNarrationComponent returns.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, String> lstNarrationOptions = new Dictionary<LANRERIANarrationOption, String>();
            lstNarrationOptions.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, lstNarrationOptions);
        }
        /// <summary>
        /// Checks run in order CommonInfo, carton number, weight. A CartonNo that is null, empty or
        /// only spaces fails; Weight must be above zero, so 0 and -1.5 fail while 0.01 passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret = this.CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }
            if (string.IsNullOrWhiteSpace(this.CartonNo))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "CartonNoCanNotBeLeftBlank", LANRERIASubErrorCode.Nothing);
            }
            if (this.Weight <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Weight Can not be Zero", LANRERIASubErrorCode.Nothing);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }
        /// <summary>
        /// Authorization starts at level 1 with an empty remark, as for the other voucher types.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1

            };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    }
}
