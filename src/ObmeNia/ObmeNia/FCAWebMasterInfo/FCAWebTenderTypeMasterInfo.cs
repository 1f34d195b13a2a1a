using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebTenderTypeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public FCATenderType                    TenderType;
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
        [DataMember]
        public int                              CardMaxDigit;
        [DataMember]
        public bool                             PineLabVerification;
        [DataMember]
        public FCATenderFinanceOption           FinanceOption;
        [DataMember]
        public double                           AllowedDbdPer;
        [DataMember]
        public IDName                           DBDItem;
        [DataMember]
        public FCATenderReconciliationLevel     ReconciliationLevel;
        [DataMember]
        public FCAWebMasterCommonInfo           CommonInfo;

        public FCAWebTenderTypeMasterInfo()
            : base()
        {
            this.CommonInfo   = new FCAWebMasterCommonInfo();
            this.PostingGL1   = new IDName();
            this.PostingSL1   = new IDName();
            this.PostingGL2   = new IDName();
            this.PostingSL2   = new IDName();
            this.PostingGL3   = new IDName();
            this.PostingSL3   = new IDName();
            this.DBDItem      = new IDName();
        }

        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            Dictionary<FCAControlNames, string> controlVals = null;

            return controlVals;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new FCAWebMasterCommonInfo();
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

        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new FCAServiceRetObject(FCAServiceError.Error, "Name cannot be left blank", FCASubErrorCode.NameBlank);
            }

            return new FCAServiceRetObject(FCAServiceError.Success, "");
        }

        public FCAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        public FCAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            FCAWebVoucherAuthorizationInfo retObj = new FCAWebVoucherAuthorizationInfo(this.CommonInfo);

            retObj.Department.id = "";
            retObj.Project.id = "";

            retObj.Remark = "";
            retObj.currentLevel = 1;

            return retObj;
        }
    }
}
