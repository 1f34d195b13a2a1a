using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebCounterMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public FCAWebMasterCommonInfo       CommonInfo;
        [DataMember]
        public IDName                       Store;
        [DataMember]
        public string                       MachineNo;
        [DataMember]
        public IDName                       Division;
        [DataMember]
        public string                       WarehouseIDs;                                                   
        [DataMember]
        public List<FCACounterPreferences>  PrefrencesList;
        [DataMember]
        public List<FCAWebCounterTenderDetailInfo> TenderDetail;
        [DataMember]
        public IDName                               DefaultCustomer;
        [DataMember]
        public IDName                               DefaultBrand;
        [DataMember]
        public FCACounterCollectionBy               CollectionBy;
        [DataMember]
        public IDName                               Party;
        [DataMember]
        public FCACounterSalesman                   Salesman;
        [DataMember]
        public string                               FootFallStartTime;
        [DataMember]
        public int                                  IntervalMinutes;
        [DataMember]
        public int                                  LookupLength;
        [DataMember]
        public FCACounterExchange                   Exchange;
        [DataMember]
        public double                               MaxDiscount;
        [DataMember]
        public int                                  PrintCopies;
        [DataMember]
        public FCACounterPrintFormat                PrintFormat;                                                

        public FCAWebCounterMasterInfo()
            : base()
        {
            this.CommonInfo         = new FCAWebMasterCommonInfo();
            this.Store              = new IDName();
            this.Division           = new IDName();
            this.DefaultCustomer    = new IDName();
            this.DefaultBrand       = new IDName();
            this.Party              = new IDName();
            this.PrefrencesList     = new List<FCACounterPreferences>();
            this.TenderDetail       = new List<FCAWebCounterTenderDetailInfo>();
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
            
            if (this.Store == null)
            {
                this.Store = new IDName();
            }
            if (this.Division == null)
            {
                this.Division = new IDName();
            }
            if (this.DefaultCustomer == null)
            {
                this.DefaultCustomer = new IDName();
            }
            if (this.DefaultBrand == null)
            {
                this.DefaultBrand = new IDName();
            }
            if (this.Party == null)
            {
                this.Party = new IDName();
            }
            if (this.PrefrencesList == null)
            {
                this.PrefrencesList = new List<FCACounterPreferences>();
            }
            if (this.TenderDetail == null)
            {
                this.TenderDetail = new List<FCAWebCounterTenderDetailInfo>();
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

            retObj.Department.id    = "";
            retObj.Project.id       = "";

            retObj.Remark       = "";
            retObj.currentLevel = 1;

            return retObj;
        }
    }
   
}
