/*
 * Carries a retailer master record built around a shared CommonInfo block, which supplies the name
 * and the inputs for numbering, control values and authorization. Call
 * SetDefaultValuesAndCleanData after receiving the object, then IsValid, then GetControlValues or
 * the InputFor_ methods. That order matters because IsValid and those calls read CommonInfo and
 * Address without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebRetailerMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIASecondarySalesDistributerType RetailerType;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName Category;
        [DataMember]
        public LANRERIAWebAddressInfo Address;
        [DataMember]
        public string UnderDivisionIDs;
        [DataMember]
        public string ContactPerson;
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public IDName TDSSection;
        [DataMember]
        public IDName Territory;
        [DataMember]
        public string PAN;
        [DataMember]
        public bool TDSApplicable;
        [DataMember]
        public IDName Salesman;
        [DataMember]
        public IDName Bank;
        [DataMember(IsRequired = false)]
        public string BankBranch;
        [DataMember(IsRequired = false)]
        public string BankA_CNo;
        [DataMember(IsRequired = false)]
        public string BankSwiftCode;
        [DataMember(IsRequired = false)]
        public string BankRTGSCode;
        [DataMember(IsRequired = false)]
        public IDName SubParty;
        [DataMember(IsRequired = false)]
        public string Remark;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        /// <summary>
        /// Pre-creates every nested reference so a freshly built instance can be validated or
        /// passed on without null checks.
        /// </summary>
        public LANRERIAWebRetailerMasterInfo()
        {
            Party = new IDName();
            Category = new IDName();
            Bank = new IDName();
            Address = new LANRERIAWebAddressInfo();
            Ledger = new IDName();
            Salesman = new IDName();
            Territory = new IDName();
            TDSSection = new IDName();
            SubParty = new IDName();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        /// <summary>
        /// Re-creates nested members left null, for example after deserializing a message that
        /// omits them, and lets CommonInfo apply its own defaults. CommonInfo is ensured first so
        /// its clean-up runs even when it arrived missing.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Party == null)
            {
                Party = new IDName();
            }

            if (Category == null)
            {
                Category = new IDName();
            }

            if (Bank == null)
            {
                Bank = new IDName();
            }

            if (Address == null)
            {
                Address = new LANRERIAWebAddressInfo();
            }

            if (Ledger == null)
            {
                Ledger = new IDName();
            }

            if (Salesman == null)
            {
                Salesman = new IDName();
            }

            if (Territory == null)
            {
                Territory = new IDName();
            }

            if (TDSSection == null)
            {
                TDSSection = new IDName();
            }
        }

        /// <summary>
        /// Runs the checks in order and returns the first failure: a blank name, then a blank cell
        /// number, then a blank PAN, which is tested only when TDSApplicable is set. Whitespace
        /// counts as blank. Example: a record with a name and a cell number, TDSApplicable true and
        /// PAN "  " fails with the PAN error.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            if (string.IsNullOrWhiteSpace(Address.Cell))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Cell No cannot be left blank", LANRERIASubErrorCode.Cell_No_Cannot_Blank);
            }
            if (TDSApplicable && string.IsNullOrWhiteSpace(PAN))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "PAN no. cannot be left blank", LANRERIASubErrorCode.PAN_No_Cannot_Left_Blank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Control values come entirely from CommonInfo, and the retailer-specific fields add
        /// nothing.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// The nested initializers set id on the objects already held in Department and Project
        /// rather than creating new ones, so a null member there would throw. Authorization starts
        /// at level 1 with an empty remark.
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
