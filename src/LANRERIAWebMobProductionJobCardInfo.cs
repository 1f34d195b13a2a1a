/*
 * Models a production job card exchanged as a data contract: shared header data in CommonInfo,
 * production order references, PCB, SFG and kitting-warehouse references, a software version with
 * its check flag, and three lists of operation rows for assembly, packaging and testing.
 * SetDefaultValuesAndCleanData fills null references and cascades the cleanup into CommonInfo and
 * into each row, and IsValid relies on that state. The remaining methods delegate to CommonInfo
 * for control values, narration and the inputs for voucher numbering, authorization and exception
 * lookups.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionJobCardInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName ProductionOrder;
        [DataMember]
        public IDName ProductionOrderDetail;
        [DataMember]
        public string SoftwareVersion;
        [DataMember]
        public IDName PCBItem;
        [DataMember]
        public IDName SFGItem;
        [DataMember]
        public IDName KittingWarehouse;
        [DataMember]
        public bool CheckSum;
        /// <summary>
        /// When true, IsValid rejects a card whose SoftwareVersion is null, empty or whitespace;
        /// when false the version is not checked.
        /// </summary>
        [DataMember]
        public bool ChkSoftwareVer;
        /// <summary>
        /// The three row lists are validated together: IsValid passes if at least one of them has a
        /// row.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebMobProductionJobCardInfoDetail> Assembly_Detail;
        [DataMember]
        public List<LANRERIAWebMobProductionJobCardInfoDetail> Packaging_Detail;
        [DataMember]
        public List<LANRERIAWebMobProductionJobCardInfoDetail> Testing_Detail;

        public LANRERIAWebMobProductionJobCardInfo()
        {
            ProductionOrder = new IDName();
            ProductionOrderDetail = new IDName();
            PCBItem = new IDName();
            SFGItem = new IDName();
            KittingWarehouse = new IDName();

            CommonInfo = new LANRERIAWebTransactionCommonInfo();

            Assembly_Detail = new List<LANRERIAWebMobProductionJobCardInfoDetail>();
            Packaging_Detail = new List<LANRERIAWebMobProductionJobCardInfoDetail>();
            Testing_Detail = new List<LANRERIAWebMobProductionJobCardInfoDetail>();
        }

        /// <summary>
        /// Replaces each null reference with an empty object, then cleans nested data; CommonInfo
        /// has to be created first because its own cleanup call follows at once and would fail on
        /// null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ProductionOrder == null)
            {
                ProductionOrder = new IDName();
            }
            if (ProductionOrderDetail == null)
            {
                ProductionOrderDetail = new IDName();
            }
            if (PCBItem == null)
            {
                PCBItem = new IDName();
            }
            if (SFGItem == null)
            {
                SFGItem = new IDName();
            }
            if (KittingWarehouse == null)
            {
                KittingWarehouse = new IDName();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Assembly_Detail == null)
            {
                Assembly_Detail = new List<LANRERIAWebMobProductionJobCardInfoDetail>();
            }
            // Each row is cleaned in place, so the lists must not contain null entries.
            foreach (LANRERIAWebMobProductionJobCardInfoDetail ch in Assembly_Detail)
            {
                ch.SetDefaultValuesAndCleanData();
            }
            if (Packaging_Detail == null)
            {
                Packaging_Detail = new List<LANRERIAWebMobProductionJobCardInfoDetail>();
            }
            foreach (LANRERIAWebMobProductionJobCardInfoDetail ch in Packaging_Detail)
            {
                ch.SetDefaultValuesAndCleanData();
            }
            if (Testing_Detail == null)
            {
                Testing_Detail = new List<LANRERIAWebMobProductionJobCardInfoDetail>();
            }
            foreach (LANRERIAWebMobProductionJobCardInfoDetail ch in Testing_Detail)
            {
                ch.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Only CommonInfo contributes control values, so CommonInfo must be non-null, as the
        /// constructor or SetDefaultValuesAndCleanData leaves it.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            System.Collections.Generic.Dictionary<LANRERIAControlNames, string> lstReturn = new System.Collections.Generic.Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(lstReturn, CommonInfo.GetControlValues());

            return lstReturn;
        }

        /// <summary>
        /// Job cards supply no party, agent or salesman parts; only the cash/bank ledger option is
        /// passed, with an empty value, and CommonInfo builds the narration from it together with
        /// VoucherConfig and DefaultNarrationConfig.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            System.Collections.Generic.Dictionary<LANRERIANarrationOption, string> lstAdd = new System.Collections.Generic.Dictionary<LANRERIANarrationOption, string>();
            lstAdd.Add(LANRERIANarrationOption.txtCashBankLedger, "");

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, lstAdd);
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure is returned: CommonInfo, then the PCB
        /// item, then the software version when ChkSoftwareVer is set, then the row lists. PCBItem
        /// must be non-null, so call this on a constructed or cleaned instance.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retvalue = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            retvalue = CommonInfo.IsValid(master_type);
            if (retvalue.ReturnCode != LANRERIAServiceError.Success)
            {
                return retvalue;
            }
            if (string.IsNullOrWhiteSpace(PCBItem.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please select PCB Item", LANRERIASubErrorCode.DetailIsBlank);
            }
            if (ChkSoftwareVer && string.IsNullOrWhiteSpace(SoftwareVersion))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please Enter Software Version", LANRERIASubErrorCode.Nothing);
            }
            // Example: an empty Assembly_Detail and Packaging_Detail with one Testing_Detail row
            // passes; all three empty or null fails with DetailIsBlank.
            if ((Assembly_Detail == null || Assembly_Detail.Count <= 0) && (Testing_Detail == null || Testing_Detail.Count <= 0) && (Packaging_Detail == null || Packaging_Detail.Count <= 0))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Voucher numbering here draws only on CommonInfo; unlike the order document, no brand or
        /// godown is added.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            LANRERIAInputFor_GetVoucherNumber retvalue = new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
            
            return retvalue;
        }

        /// <summary>
        /// Authorization starts at level 1 with department, project and remark blanked; a job card
        /// supplies no party, amount or item group.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo ret = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            ret.Department.id = "";
            ret.Project.id = "";
            ret.Remark = "";
            ret.currentLevel = 1;
            return ret;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException retvalue = new LANRERIAInputFor_GetVoucherException
                (CommonInfo);
            

            return retvalue;
        }
    }

}
