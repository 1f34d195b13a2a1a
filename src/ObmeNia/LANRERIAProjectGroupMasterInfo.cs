/*
 * Serializable project group master that holds common info and six ledger references: a main, a
 * return and an unbilled sales ledger, each paired with a sub-ledger. The constructor and
 * SetDefaultValuesAndCleanData both keep all seven nested objects non-null. IsValid checks only
 * the name, and the two InputFor helpers build numbering and voucher authorization requests from
 * CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebProjectGroupMasterInfo : TORLANIAWebClass
    {
#pragma warning disable
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public IDName SubLedger;
        [DataMember]
        public IDName ReturnLedger;
        [DataMember]
        public IDName ReturnSubLedger;
        [DataMember]
        public IDName UnbilledSalesLedger;
        [DataMember]
        public IDName UnbilledSalesSubLedger;

#pragma warning restore
        /// <summary>
        /// Every reference starts as an empty IDName, so code reading any ledger field needs no
        /// null check.
        /// </summary>
        public LANRERIAWebProjectGroupMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Ledger = new IDName();
            SubLedger = new IDName();
            ReturnLedger = new IDName();
            ReturnSubLedger = new IDName();
            UnbilledSalesLedger = new IDName();
            UnbilledSalesSubLedger = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Each of the seven objects is rebuilt only when null, because deserialization skips
            // the constructor. References that are already set are kept.
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Ledger == null) { Ledger = new IDName(); }
            if (SubLedger == null) { SubLedger = new IDName(); }
            if (ReturnLedger == null) { ReturnLedger = new IDName(); }
            if (ReturnSubLedger == null) { ReturnSubLedger = new IDName(); }
            if (UnbilledSalesLedger == null) { UnbilledSalesLedger = new IDName(); }
            if (UnbilledSalesSubLedger == null) { UnbilledSalesSubLedger = new IDName(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
           
            // None of the six ledger references is validated, so a group with every ledger empty
            // passes as long as it has a name.
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank",LANRERIASubErrorCode.NameBlank));
            }
            
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }



        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return (CommonInfo.InputFor_GetMasterNumber());
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return (new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 });
        }
    }
}
