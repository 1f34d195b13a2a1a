/*
 * Models a business partner master for the web layer. It has top-level identity and ledger fields
 * plus four nested category objects: Basic, Commercial, Statutory and POS, each with its own
 * routine for restoring nulls. The constructor creates all reference members. After
 * deserialization, SetDefaultValuesAndCleanData walks the tree, fills nulls, turns null ID-list
 * strings into empty strings and rewrites the coordinates through a double. IsValid then checks
 * its rules in a fixed order and returns the first failure, skipping the ledger, branch and
 * category checks for prospects. The two InputFor methods build request objects from CommonInfo,
 * adding the finance partner master type and the primary branch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBusinessPartnerMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIABusinessPartnerType Type;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public string IDName;
        [DataMember]
        public IDName GL;
        [DataMember]
        public LANRERIAPartyType PartyType;
        [DataMember]
        public bool SubPartyApplicable;
        [DataMember]
        public bool MultiCurrency;
        [DataMember]
        public bool OnWatch;
        /// <summary>
        /// IsRequired = false lets incoming data leave this member out without a serialization
        /// error. It then keeps the enum's default value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public GLNatureType LedgerNature;
        [DataMember]
        public string DisplayGLID;
        [DataMember]
        public string Remark;
        [DataMember]
        public string BPImage;
        [DataMember]
        public LANRERIAWebMasterUDF UDF;
        [DataMember]
        public bool JointHolder;
        [DataMember]
        public List<LANRERIAWebContactPersonInfo> ContactPersonDetail;

        #region Category Info

        #region Sub Class : Basic

        /// <summary>
        /// Nested details for addresses, classification, assignments and branch, division and
        /// currency scope. UnderDivisionIDs, UnderBranchIDs and CurrencyIDs each hold their IDs in
        /// one string. The outer class turns them from null to empty; this class does not.
        /// </summary>
        [DataContract]
        public class LANRERIAWebBusinessPartnerMaster_Basic : TORLANIAWebClass
        {
            [DataMember]
            public LANRERIAWebAddressInfo Address;
            [DataMember]
            public LANRERIAWebAddressInfo DelAddress;
            [DataMember]
            public IDName Category;
            [DataMember]
            public LANRERIAFirmType FirmType;
            [DataMember]
            public LANRERIACustomerType EndUserReseller;
            [DataMember]
            public string UnderDivisionIDs;
            [DataMember]
            public string UnderBranchIDs;
            [DataMember]
            public IDName PrimaryBranch;
            [DataMember]
            public string CurrencyIDs;
            [DataMember]
            public IDName Territory;
            [DataMember]
            public IDName Salesman;
            [DataMember]
            public IDName Agent;
            [DataMember]
            public IDName Transporter;
            [DataMember]
            public IDName Priority;
            [DataMember]
            public string MappingCode;
            [DataMember]
            public string ValidUpto;

            /// <summary>
            /// Creates both addresses and every IDName member. The string fields stay null until
            /// the outer cleanup runs.
            /// </summary>
            public LANRERIAWebBusinessPartnerMaster_Basic()
            {
                this.Address = new LANRERIAWebAddressInfo();
                this.DelAddress = new LANRERIAWebAddressInfo();
                this.Category = new IDName();
                this.PrimaryBranch = new IDName();
                this.Territory = new IDName();
                this.Salesman = new IDName();
                this.Agent = new IDName();
                this.Transporter = new IDName();
                this.Priority = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Restores the same nine references as the constructor when they arrive null. The
            /// outer cleanup relies on this to make Address non-null before it rewrites the
            /// coordinates.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.Address == null)
                    this.Address = new LANRERIAWebAddressInfo();
                if (this.DelAddress == null)
                    this.DelAddress = new LANRERIAWebAddressInfo();
                if (this.Category == null)
                    this.Category = new IDName();
                if (this.PrimaryBranch == null)
                    this.PrimaryBranch = new IDName();
                if (this.Territory == null)
                    this.Territory = new IDName();
                if (this.Salesman == null)
                    this.Salesman = new IDName();
                if (this.Agent == null)
                    this.Agent = new IDName();
                if (this.Transporter == null)
                    this.Transporter = new IDName();
                if (this.Priority == null)
                    this.Priority = new IDName();
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        #endregion

        #region Sub Class : Commercial

        /// <summary>
        /// Holds pricing, credit, commission, bank guarantee and party bank data. The outer IsValid
        /// compares MaxCredit with CreditLimit and needs the category IDs when their basis is
        /// Mst_Blank.
        /// </summary>
        [DataContract]
        public class LANRERIAWebBusinessPartnerMaster_Commercial : TORLANIAWebClass
        {
            #region Price & Discount

            [DataMember]
            public IDName PriceCategory;
            [DataMember]
            public IDName DiscountCategory;
            [DataMember]
            public LANRERIAPrice_DiscountCategoryBasedOn PriceCategoryBasedOn;
            [DataMember]
            public LANRERIAPrice_DiscountCategoryBasedOn DiscountCategoryBasedOn;

            #endregion

            #region Credit

            /// <summary>
            /// Checked against MaxCredit by the outer IsValid. It may equal MaxCredit but not
            /// exceed it.
            /// </summary>
            [DataMember]
            public double CreditLimit;
            [DataMember]
            public LANRERIACreditLimitBasedOn CreditLimitBasedOn;
            [DataMember]
            public LANRERIACreditDaysBasedOn CreditDaysBasedOn;
            [DataMember]
            public double MaxCredit;
            [DataMember]
            public int CreditDays;
            [DataMember]
            public int GracePeriod;
            [DataMember]
            public double Interest;
            [DataMember]
            public bool CDOnPayment;
            [DataMember]
            public IDName CashDiscount;
            [DataMember]
            public bool AllowSalesReturn;
            [DataMember]
            public bool SkipBillToBillOS;
            [DataMember]
            public bool DailySalesLimit;

            #endregion

            [DataMember]
            public LANRERIARatePolicy RatePolicy;
            [DataMember]
            public double CommissionRate;
            [DataMember]
            public LANRERIACommissionType CommissionType;
            [DataMember]
            public IDName CommissionTemplate;

            #region Bank GUarantee

            [DataMember]
            public bool BankGuaranteeApplicable;
            [DataMember]
            public IDName Bank;
            [DataMember]
            public double GuaranteeAmount;
            [DataMember]
            public string ExpiryDate;

            #endregion

            #region Party Contact
            [DataMember]
            public IDName PartyBank;
            [DataMember]
            public string BankName;
            [DataMember]
            public string Branch;
            [DataMember]
            public string BankAcNo;
            [DataMember]
            public string SwiftCode;
            [DataMember]
            public string RTGSCode;
            #endregion

            /// <summary>
            /// Creates all six IDName members, so the outer IsValid can read PriceCategory.id and
            /// DiscountCategory.id on a new instance.
            /// </summary>
            public LANRERIAWebBusinessPartnerMaster_Commercial()
            {
                PriceCategory = new IDName();
                DiscountCategory = new IDName();
                CashDiscount = new IDName();
                CommissionTemplate = new IDName();
                Bank = new IDName();
                PartyBank = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;    
            }

            /// <summary>
            /// Restores those six references when deserialized data leaves them null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.PriceCategory == null)
                    this.PriceCategory = new IDName();
                if (this.DiscountCategory == null)
                    this.DiscountCategory = new IDName();
                if (this.CashDiscount == null)
                    this.CashDiscount = new IDName();
                if (this.CommissionTemplate == null)
                    this.CommissionTemplate = new IDName();
                if (this.Bank == null)
                    this.Bank = new IDName();
                if (this.PartyBank == null)
                    this.PartyBank = new IDName();
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
        #endregion

        #region Sub Class : Statutory
        /// <summary>
        /// Statutory data such as tax registrations, the TDS, TCS and WCT flags and distance.
        /// TDSSection is the only reference this class defaults.
        /// </summary>
        [DataContract]
        public class LANRERIAWebBusinessPartnerMaster_Statutory : TORLANIAWebClass
        {
            [DataMember]
            public string PANNo;
            [DataMember]
            public LANRERIAPartyGSTCategory GSTCategory;
            [DataMember]
            public string GSTIN;
            [DataMember]
            public string GSTEffectiveFrom;
            [DataMember]
            public bool TDSApplicable;
            [DataMember]
            public IDName TDSSection;
            [DataMember]
            public bool ESI_PFApplicable;
            [DataMember]
            public int Distance;
            [DataMember]
            public string CINNo;
            [DataMember]
            public bool TCSApplicable;
            [DataMember]
            public bool WCTApplicable;

            public LANRERIAWebBusinessPartnerMaster_Statutory()
            {
                TDSSection = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            public void SetDefaultValuesAndCleanData()
            {
                if (this.TDSSection == null)
                    this.TDSSection = new IDName();
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
        #endregion

        #region Sub Class : POS

        /// <summary>
        /// Personal and card details for point-of-sale partners. Anniversary and DateOfBirth are
        /// strings that the outer IsValid converts to dates before comparing them.
        /// </summary>
        [DataContract]
        public class LANRERIAWebBusinessPartnerMaster_POS : TORLANIAWebClass
        {
            #region  Basic
            [DataMember]
            public string FatherName;
            [DataMember]
            public LANRERIAMaritalStatus MaritalStatus;
            [DataMember]
            public LANRERIAPreferredAddress PreferredAddress;
            [DataMember]
            public LANRERIAOccupation Occupation;
            [DataMember]
            public string Anniversary;
            [DataMember]
            public string DateOfBirth;
            [DataMember]
            public LANRERIAGender Gender;
            [DataMember]
            public string CompanyName;
            #endregion

            [DataMember]
            public IDName Nationality;
            [DataMember]
            public LANRERIAResidentStatus ResidentStatus;

            #region POS Card
            [DataMember]
            public IDName POSCardType;
            [DataMember]
            public string POSCardNo;
            [DataMember]
            public string PaymentMode;
            #endregion

            [DataMember]
            public LANRERIABodyCurve BodyCurve;
            [DataMember]
            public FCAIDProof IDProof;

            /// <summary>
            /// Creates the two IDName members, Nationality and POSCardType.
            /// </summary>
            public LANRERIAWebBusinessPartnerMaster_POS()
            {
                Nationality = new IDName();
                POSCardType = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            public void SetDefaultValuesAndCleanData()
            {
                if (this.POSCardType == null)
                    this.POSCardType = new IDName();
                if (this.Nationality == null)
                    this.Nationality = new IDName();
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
        #endregion
        #endregion

        [DataMember]
        public LANRERIAWebBusinessPartnerMaster_Basic Basic;
        [DataMember]
        public LANRERIAWebBusinessPartnerMaster_Commercial Commercial;
        [DataMember]
        public LANRERIAWebBusinessPartnerMaster_Statutory Statutory;
        [DataMember]
        public LANRERIAWebBusinessPartnerMaster_POS POS;
        /// <summary>
        /// Builds every nested object, so IsValid and the InputFor methods can dereference
        /// CommonInfo, GL, Basic, Commercial and POS on a new instance. The string fields stay
        /// null.
        /// </summary>
        public LANRERIAWebBusinessPartnerMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            GL = new IDName();
            ContactPersonDetail = new List<LANRERIAWebContactPersonInfo>();
            UDF = new LANRERIAWebMasterUDF();
            Basic = new LANRERIAWebBusinessPartnerMaster_Basic();
            Commercial = new LANRERIAWebBusinessPartnerMaster_Commercial();
            Statutory = new LANRERIAWebBusinessPartnerMaster_Statutory();
            POS = new LANRERIAWebBusinessPartnerMaster_POS();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Order matters here. Each container is created before its own cleanup runs. Basic is
        /// cleaned before its ID strings and Address are touched, since
        /// Basic.SetDefaultValuesAndCleanData is what makes Address non-null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.ContactPersonDetail == null)
                this.ContactPersonDetail = new List<LANRERIAWebContactPersonInfo>();
            if (this.GL == null)
                this.GL = new IDName();

            if (this.UDF == null)
                this.UDF = new LANRERIAWebMasterUDF();
            this.UDF.SetDefaultValuesAndCleanData();

            #region Category
            if (this.Basic == null)
                this.Basic = new LANRERIAWebBusinessPartnerMaster_Basic();
            this.Basic.SetDefaultValuesAndCleanData();
           
            if (this.Commercial == null)
                this.Commercial = new LANRERIAWebBusinessPartnerMaster_Commercial();
            this.Commercial.SetDefaultValuesAndCleanData();
           
            if (this.Statutory == null)
                this.Statutory = new LANRERIAWebBusinessPartnerMaster_Statutory();
            this.Statutory.SetDefaultValuesAndCleanData();
           
            if (this.POS == null)
                this.POS = new LANRERIAWebBusinessPartnerMaster_POS();
            this.POS.SetDefaultValuesAndCleanData();

            // Null ID lists become empty strings, so later string handling and the branch check in
            // IsValid get text instead of null.
            if (this.Basic.CurrencyIDs == null)
                this.Basic.CurrencyIDs = "";
            if (this.Basic.UnderDivisionIDs == null)
                this.Basic.UnderDivisionIDs = "";
            if (this.Basic.UnderBranchIDs == null)
                this.Basic.UnderBranchIDs = "";

            // Converts each coordinate's text to a double and back, so every address ends up
            // holding whatever form LANRERIAConvert.ToString gives a double.
            this.Basic.Address.Latitude = LANRERIAConvert.ToString(LANRERIAConvert.ToDouble(this.Basic.Address.Latitude));
            this.Basic.Address.Longitude = LANRERIAConvert.ToString(LANRERIAConvert.ToDouble(this.Basic.Address.Longitude));
            #endregion
        }
        /// <summary>
        /// Checks run in this order and the first failure is returned. CommonInfo, GL, Basic,
        /// Commercial and POS are dereferenced without null checks, so deserialized input needs
        /// SetDefaultValuesAndCleanData first. master_type is not read.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            // Prospects skip these two checks. Every other partner type needs a GL id that
            // LANRERIAValidateData.IsValidGUID accepts, and an UnderBranchIDs string with at least
            // one non-space character.
            if (Type != LANRERIABusinessPartnerType.Prospect && (!LANRERIAValidateData.IsValidGUID(GL.id)))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "GL Cannot be left blank", LANRERIASubErrorCode.BusinessPartner_GLBlank);
            if (Type != LANRERIABusinessPartnerType.Prospect && string.IsNullOrWhiteSpace(Basic.UnderBranchIDs))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("MsgPleaseSelectAtleastOneBranch"), LANRERIASubErrorCode.BusinessPartner_BranchBlank);

            // Equal values pass: CreditLimit 5000 with MaxCredit 5000 is accepted, but MaxCredit
            // 4000 is rejected. A MaxCredit of 0 rejects any positive CreditLimit.
            if (Commercial.MaxCredit < Commercial.CreditLimit)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("MsgMaxCreditCantbeLessthanCreditLimit"), LANRERIASubErrorCode.BusinessPartner_CreditLimtGreaterThanMaxLimit);

            // Both strings go through LANRERIAConvert.ToDateTimeFromString. An anniversary that
            // converts to DBMinimumDate skips the check. Otherwise it must fall strictly after the
            // birth date, so an anniversary on the birth date itself is rejected.
            if (LANRERIAConvert.ToDateTimeFromString(POS.Anniversary) != LANRERIAConvert.DBMinimumDate && LANRERIAConvert.ToDateTimeFromString(POS.Anniversary) <= LANRERIAConvert.ToDateTimeFromString(POS.DateOfBirth))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("MsgAnniversaryDateCannotBeLessThanDateOfBirth"), LANRERIASubErrorCode.BusinessPartner_AnniversaryLessThanDOB);

            // A category id is required only when its basis is Mst_Blank and the partner is not a
            // prospect. Price is checked before discount, so when both are missing only the price
            // message is returned.
            if (Commercial.PriceCategoryBasedOn == LANRERIAPrice_DiscountCategoryBasedOn.Mst_Blank && Type != LANRERIABusinessPartnerType.Prospect && (!LANRERIAValidateData.IsValidGUID(Commercial.PriceCategory.id)))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Price category cannot be left blank", LANRERIASubErrorCode.BusinessPartner_PriceCategoryBlank);
            if (Commercial.DiscountCategoryBasedOn == LANRERIAPrice_DiscountCategoryBasedOn.Mst_Blank && Type != LANRERIABusinessPartnerType.Prospect && (!LANRERIAValidateData.IsValidGUID(Commercial.DiscountCategory.id)))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Discount category cannot be left blank", LANRERIASubErrorCode.BusinessPartner_DiscountCategoryBlank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Takes the request that CommonInfo builds and replaces its MasterType with
        /// Mst_BusinessPartnersFinance, whatever the partner's Type is.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            LANRERIAInputFor_GetMasterNumber s = this.CommonInfo.InputFor_GetMasterNumber();
            s.MasterType = LANRERIAMenuMaster.Mst_BusinessPartnersFinance;
            return s;
        }
        /// <summary>
        /// Copies the branch from Basic.PrimaryBranch, so Basic and PrimaryBranch must be non-null.
        /// The department and project IDs and the remark are set to empty strings, and approval
        /// starts at level 1. The inner braces only group the assignments.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo s = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            {
                s.Branch.id = this.Basic.PrimaryBranch.id;
                s.Department.id = "";
                s.Project.id = "";
                s.Remark = "";
                s.currentLevel = 1;
            }
            return s;
        }
    }
}
