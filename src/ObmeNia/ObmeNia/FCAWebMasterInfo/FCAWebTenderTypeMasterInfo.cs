/*
 * Carries one tender type master record: the tender type, three pairs of posting GL and SL
 * references, card maximum digits, a verification flag, finance option, an allowed percentage with
 * its DBDItem, the reconciliation level and shared fields in CommonInfo. The constructor allocates
 * CommonInfo and all seven IDName members, and SetDefaultValuesAndCleanData re-creates any of them
 * found null after running CommonInfo's own cleanup. IsValid requires only a non-blank name, so
 * none of the posting pairs has to be filled. The two InputFor methods build their requests from
 * CommonInfo alone.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebTenderTypeMasterInfo : TORLANIAWebClass
    {
        /// <summary>
        /// TenderType, FinanceOption and ReconciliationLevel are not set in the constructor and
        /// keep their type defaults.
        /// </summary>
        [DataMember]
        public LANRERIATenderType                    TenderType;
        [DataMember]
        public IDName                           PostingGL1;
        [DataMember]
        public IDName                           PostingSL1;
        [DataMember]
        public IDName                           PostingGL2;
        [DataMember]
        public IDName                           PostingSL2;
        [DataMember]
        public IDName                           PostingGL3;
        [DataMember]
        public IDName                           PostingSL3;
        /// <summary>
        /// CardMaxDigit and AllowedDbdPer are not range-checked anywhere in this class; 0 and
        /// negative values pass IsValid.
        /// </summary>
        [DataMember]
        public int                              CardMaxDigit;
        [DataMember]
        public bool                             PineLabVerification;
        [DataMember]
        public LANRERIATenderFinanceOption           FinanceOption;
        [DataMember]
        public double                           AllowedDbdPer;
        [DataMember]
        public IDName                           DBDItem;
        [DataMember]
        public LANRERIATenderReconciliationLevel     ReconciliationLevel;
        [DataMember]
        public LANRERIAWebMasterCommonInfo           CommonInfo;

        public FCAWebTenderTypeMasterInfo()
            : base()
        {
            this.CommonInfo   = new LANRERIAWebMasterCommonInfo();
            this.PostingGL1   = new IDName();
            this.PostingSL1   = new IDName();
            this.PostingGL2   = new IDName();
            this.PostingSL2   = new IDName();
            this.PostingGL3   = new IDName();
            this.PostingSL3   = new IDName();
            this.DBDItem      = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> controlVals = null;

            return controlVals;
        }

        /// <summary>
        /// DBDItem is restored between PostingGL2 and PostingSL2; the checks are independent, so
        /// their order has no effect.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.PostingGL1 == null)
            {
                this.PostingGL1 = new IDName();
            }
            if (this.PostingSL1 == null)
            {
                this.PostingSL1 = new IDName();
            }
            if (this.PostingGL2 == null)
            {
                this.PostingGL2 = new IDName();
            }
            if (this.DBDItem == null)
            {
                this.DBDItem = new IDName();
            }
            if (this.PostingSL2 == null)
            {
                this.PostingSL2 = new IDName();
            }
            if (this.PostingGL3 == null)
            {
                this.PostingGL3 = new IDName();
            }
            if (this.PostingSL3 == null)
            {
                this.PostingSL3 = new IDName();
            }
        }

        /// <summary>
        /// Ignores master_type; a null, empty or whitespace-only name returns Error with sub-code
        /// NameBlank, otherwise Success with an empty message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Both id fields and Remark are set to empty strings and currentLevel to 1, overriding
            // anything the constructor may have taken from CommonInfo; Department and Project must
            // be non-null on the new object.
            LANRERIAWebVoucherAuthorizationInfo retObj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);

            retObj.Department.id = "";
            retObj.Project.id = "";

            retObj.Remark = "";
            retObj.currentLevel = 1;

            return retObj;
        }
    }
}
