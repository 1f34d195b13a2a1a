/*
 * Carries an assembling transaction between tiers as serializable data. The header holds the
 * shared CommonInfo, the production order, order detail, line and execution order references, and
 * a serial number. It also holds a list of child-part rows, each naming an item, a sub-item, a
 * child serial and a sequence. SetDefaultValuesAndCleanData refills null references after
 * deserialization and cascades into CommonInfo and every row. The other header methods mostly
 * delegate to CommonInfo for control values, narration, validation and the voucher number,
 * authorization and exception inputs. They read CommonInfo without a null check, so a deserialized
 * object should be cleaned before they are called.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One child-part row of an assembling transaction. It carries data only and adds no validation
    /// of its own.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobProductionAssemblingDetail : TORLANIAWebClass
    {
        [DataMember] public string ID;
       
        [DataMember] public IDName Item;
        [DataMember] public IDName SubItem;
        [DataMember] public string ChildPartSerialNo;
        [DataMember] public int Sequence;
        [DataMember] public int ProcessComplete;
        #region TORLANIAWebClass Members
        public LANRERIAWebMobProductionAssemblingDetail()
        {
            // Item and SubItem start as empty IDName objects, so a new row can have their ids read
            // or set at once. The data-contract serializers do not run this constructor, so a
            // deserialized row has no such guarantee.
            Item = new IDName();
            SubItem = new IDName();
        }
        /// <summary>
        /// Changes nothing. The header calls it once per row from its Detail loop, so per-row
        /// cleanup added here runs automatically.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Rows contribute no control values, and they return null rather than an empty
            // dictionary.
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject rv = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Always reports Success whatever the row holds, so a row never fails validation on
            // its own.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }
    [DataContract]
    public class LANRERIAWebMobProductionAssembling : TORLANIAWebClass
    {
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember] public IDName ProdOrder;
        [DataMember] public IDName ProdOrderDet;
        [DataMember] public IDName ProdLine;
        [DataMember] public IDName ExecOrder;
        [DataMember] public string SerialNo;
        [DataMember] public bool HandSetTransferToTRC;
        [DataMember] public List<LANRERIAWebMobProductionAssemblingDetail> Detail;
        public LANRERIAWebMobProductionAssembling()
        {
            ProdOrder = new IDName();
            ProdOrderDet = new IDName();
            ProdLine = new IDName();
            ExecOrder = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            // Detail starts empty so rows can be added at once. Deserialized instances skip this
            // constructor, which is why SetDefaultValuesAndCleanData repeats these null checks.
            Detail = new List<LANRERIAWebMobProductionAssemblingDetail>();
        }
        #region TORLANIAWebClass Members
        public void SetDefaultValuesAndCleanData()
        {
            if (ProdOrder == null) ProdOrder =
                  new IDName();
            if (ProdOrderDet == null) ProdOrderDet =
                  new IDName();
            if (ProdLine == null) ProdLine =
                 new IDName();

            if (ExecOrder == null) ExecOrder =
              new IDName();

            if (CommonInfo == null) CommonInfo =
                new LANRERIAWebTransactionCommonInfo();
            // Called after the null check, so a CommonInfo that arrived populated is cleaned too,
            // not only a newly created one.
            CommonInfo.SetDefaultValuesAndCleanData();
            
            if (Detail == null) Detail =
                  new List<LANRERIAWebMobProductionAssemblingDetail>();
            // Rows are cleaned in list order, and an empty list skips the loop.
            foreach (LANRERIAWebMobProductionAssemblingDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string>
            GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string>
                answer = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo's values are gathered. SerialNo, the references and the rows add no
            // controls.
            LANRERIAConvert.AppendControlDictionary(answer,
                CommonInfo.GetControlValues());
            return answer;
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig,
            string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> df = new Dictionary<LANRERIANarrationOption, string>();
            // The cash/bank ledger component is registered with an empty value. It is the only
            // component this class passes to CommonInfo for narration.
            df.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, df);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject rv = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Header checks run first, and their failure is returned unchanged with CommonInfo's
            // message and code. Nothing further is checked when the header passes.
            rv = CommonInfo.IsValid(master_type);
            if (rv.ReturnCode != LANRERIAServiceError.Success)
            {
                return rv;
            }

            return new
                LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
       
        /// <summary>
        /// This function is to be used by service layer or webvoucher service class. The return element is not a copy. Is part of this class
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            // Built from CommonInfo alone. The production references, SerialNo and rows take no
            // part.
            LANRERIAInputFor_GetVoucherNumber answer = new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            return answer;
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo answer = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            // Whatever the constructor set from CommonInfo for these four members is overwritten:
            // the department and project ids and the remark are blanked and the level is set to 1.
            // These writes assume Department and Project are non-null after construction.
            answer.Department.id = "";
            answer.Project.id = "";
            answer.Remark = "";
            answer.currentLevel = 1;
            return answer;
        }

        /// <summary>
        /// This is to be used by service layer or webvoucher service class  The return element is not a copy. Is part of this class
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException answer = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            return answer;
        }
        #endregion
    }
}
