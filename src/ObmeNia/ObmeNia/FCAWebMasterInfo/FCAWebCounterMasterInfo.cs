/*
 * Carries one counter master record across a DataContract boundary: store, machine number,
 * division, warehouses, preference and tender rows, default customer and brand, salesman,
 * foot-fall timing, lookup length, exchange, discount cap and print settings, with shared fields
 * held in CommonInfo. The constructor allocates CommonInfo, the five IDName members and both
 * lists, and SetDefaultValuesAndCleanData re-creates any of them found null and runs CommonInfo's
 * own cleanup. IsValid reads CommonInfo.Name without a null check, so a deserialized instance
 * should be cleaned first. InputFor_GetMasterNumber and InputFor_VoucherAuthorizationInfo both
 * build their requests from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Only members marked DataMember are serialized, and DataContractSerializer does not run the
    /// constructor when it deserializes, so members absent from the payload arrive null until
    /// SetDefaultValuesAndCleanData runs.
    /// </summary>
    [DataContract]
    public class FCAWebCounterMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo       CommonInfo;
        [DataMember]
        public IDName                       Store;
        [DataMember]
        public string                       MachineNo;
        [DataMember]
        public IDName                       Division;
        [DataMember]
        public string                       WarehouseIDs;                                                   
        [DataMember]
        public List<LANRERIACounterPreferences>  PrefrencesList;
        [DataMember]
        public List<LANRERIAWebCounterTenderDetailInfo> TenderDetail;
        [DataMember]
        public IDName                               DefaultCustomer;
        [DataMember]
        public IDName                               DefaultBrand;
        [DataMember]
        public LANRERIACounterCollectionBy               CollectionBy;
        [DataMember]
        public IDName                               Party;
        [DataMember]
        public LANRERIACounterSalesman                   Salesman;
        [DataMember]
        public string                               FootFallStartTime;
        [DataMember]
        public int                                  IntervalMinutes;
        [DataMember]
        public int                                  LookupLength;
        [DataMember]
        public LANRERIACounterExchange                   Exchange;
        [DataMember]
        public double                               MaxDiscount;
        [DataMember]
        public int                                  PrintCopies;
        [DataMember]
        public LANRERIACounterPrintFormat                PrintFormat;                                                

        /// <summary>
        /// MachineNo, WarehouseIDs, FootFallStartTime and the CollectionBy, Salesman, Exchange and
        /// PrintFormat members are not set here and keep their type defaults; numeric fields start
        /// at 0.
        /// </summary>
        public FCAWebCounterMasterInfo()
            : base()
        {
            this.CommonInfo         = new LANRERIAWebMasterCommonInfo();
            this.Store              = new IDName();
            this.Division           = new IDName();
            this.DefaultCustomer    = new IDName();
            this.DefaultBrand       = new IDName();
            this.Party              = new IDName();
            this.PrefrencesList     = new List<LANRERIACounterPreferences>();
            this.TenderDetail       = new List<LANRERIAWebCounterTenderDetailInfo>();
        }

        /// <summary>
        /// Always returns null, so a caller must check the result before using the dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> controlVals = null;

            return controlVals;
        }

        /// <summary>
        /// Repeated calls give the same result: each step replaces only a null reference and never
        /// clears existing values or list rows, so an empty list stays empty.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            // Runs after the null check above, so CommonInfo is never null when its own cleanup is
            // invoked.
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
                this.PrefrencesList = new List<LANRERIACounterPreferences>();
            }
            if (this.TenderDetail == null)
            {
                this.TenderDetail = new List<LANRERIAWebCounterTenderDetailInfo>();
            }
        }

        /// <summary>
        /// master_type is not read. A null, empty or whitespace-only name such as "  " returns
        /// Error with sub-code NameBlank; any other content, such as "A", returns Success with an
        /// empty message.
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
            // The writes below dereference Department and Project on the new object, so those must
            // be non-null after its construction; both ids and Remark are blanked and currentLevel
            // is set to 1, overriding anything the constructor may have taken from CommonInfo.
            LANRERIAWebVoucherAuthorizationInfo retObj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);

            retObj.Department.id    = "";
            retObj.Project.id       = "";

            retObj.Remark       = "";
            retObj.currentLevel = 1;

            return retObj;
        }
    }
   
}
