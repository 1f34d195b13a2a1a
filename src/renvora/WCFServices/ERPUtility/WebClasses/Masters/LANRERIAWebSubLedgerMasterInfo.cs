/*
 * Carries a ledger ID and a list of sub-ledger entries, each with an account number, address
 * lines, division IDs and its own common master fields. SetDefaultValuesAndCleanData replaces a
 * null list with an empty one and cleans each entry, which in turn recreates a missing CommonInfo.
 * IsValid reads the list and each entry's CommonInfo without null checks, so cleaning should run
 * first. Validation checks the ledger ID before any entry and stops at the first failure.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebSubLedgerMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string LedgerID;
        [DataMember]
        public List<LANRERIAWebSubLedgerMasterDetailInfo> lstDetail;
        public LANRERIAWebSubLedgerMasterInfo()
        {
            lstDetail = new List<LANRERIAWebSubLedgerMasterDetailInfo>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// A null list becomes empty so the foreach below and IsValid can iterate it. Existing
        /// entries are kept and cleaned one by one.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (lstDetail == null)
            {
                lstDetail = new List<LANRERIAWebSubLedgerMasterDetailInfo>();
            }
            foreach (LANRERIAWebSubLedgerMasterDetailInfo each in lstDetail)
            {
                each.SetDefaultValuesAndCleanData();
            }
        }
        /// <summary>
        /// LedgerID must pass LANRERIAValidateData.IsValidGUID. The entries are then validated in
        /// list order, and the first non-success result is returned unchanged. An empty list gives
        /// success once the ledger ID is valid. For example, with a valid ledger ID and entries
        /// named "A" and " ", the second entry's name error is returned.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(LedgerID))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Ledger ID cannot be left blank", LANRERIASubErrorCode.Ledger_Cannot_Left_Blank);
            }
            // This initial Error value is never returned: each loop pass overwrites it, and when
            // the loop finishes a new success object is returned instead.
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach (LANRERIAWebSubLedgerMasterDetailInfo each in lstDetail)
            {
                ret = each.IsValid(master_type);
                if (ret.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        [DataContract]
        public class LANRERIAWebSubLedgerMasterDetailInfo : TORLANIAWebClass
        {
            [DataMember]
            public string IDName;
            [DataMember]
            public string AccountNumber;
            [DataMember]
            public string Address1;
            [DataMember]
            public string Address2;
            [DataMember]
            public string Address3;
            [DataMember]
            public string UnderDivisionIDs;
            [DataMember]
            public LANRERIAWebMasterCommonInfo CommonInfo;
            /// <summary>
            /// Creates CommonInfo so the entry's IsValid and InputFor methods can read it; the
            /// string fields stay null.
            /// </summary>
            public LANRERIAWebSubLedgerMasterDetailInfo()
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            public void SetDefaultValuesAndCleanData()
            {
                if (this.CommonInfo == null)
                {
                    this.CommonInfo = new LANRERIAWebMasterCommonInfo();
                }

                this.CommonInfo.SetDefaultValuesAndCleanData();
            }
            /// <summary>
            /// Only the name inside CommonInfo is checked; account number, addresses and division
            /// IDs may be blank. master_type is not read.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                if (string.IsNullOrWhiteSpace(CommonInfo.Name))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }

            /// <summary>
            /// Same delegation as the item master: the numbering input comes only from this entry's
            /// common fields.
            /// </summary>
            public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
            {
                return this.CommonInfo.InputFor_GetMasterNumber();
            }
            /// <summary>
            /// Built the same way as the item master's authorization input. The common fields are
            /// used with empty Department and Project ids, an empty Remark and level 1, and the
            /// nested initializers rely on the constructor creating Department and Project.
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
        }
    }
}
