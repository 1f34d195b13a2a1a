/*
 * Defines DataContract-serialized classes that carry master records: business partners with their
 * detail rows, EAN codes, item rates, item UPC links, sales teams, credit limit changes, six
 * project-bound masters in the DPM region and payroll slabs and filters. Most classes derive from
 * TORLANIAWebClass and share one pattern: SetDefaultValuesAndCleanData replaces nested objects
 * left null, IsValid returns a LANRERIAServiceRetObject with Success or Error plus a sub error
 * code, and, where a CommonInfo exists, InputFor_GetMasterNumber and
 * InputFor_VoucherAuthorizationInfo build service inputs from it. Cleaning cascades downward, from
 * the partner sub master to each detail row and from there to its Statutory and Commercial blocks.
 * IsValid reads CommonInfo or lstDetail directly, so cleaning has to run before validation on a
 * deserialized object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region Mst_BusinessPartalSubMaster
    /// <summary>
    /// Top of a three-level tree: a party id, its list of detail rows, and inside each row a
    /// Statutory and a Commercial block. Both cleaning and validation start here and walk down that
    /// tree.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBusinessPartnerSubMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string PartyID;
        /// <summary>
        /// The constructor starts this list empty. SetDefaultValuesAndCleanData puts an empty list
        /// back if the payload left it null, so after that call the loops below can iterate it.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebBusinessPartnerSubMasterDetailInfo> lstDetail;
        public LANRERIAWebBusinessPartnerSubMasterInfo()
        {
            lstDetail = new List<LANRERIAWebBusinessPartnerSubMasterDetailInfo>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// The null list is replaced first, then every row is cleaned, so each row's nested objects
        /// exist before any validation. An empty list runs the loop zero times.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (lstDetail == null)
            {
                lstDetail = new List<LANRERIAWebBusinessPartnerSubMasterDetailInfo>();
            }
            foreach (var ch in lstDetail)
            {
                ch.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Checks the party id, then the rows in list order, and returns the first failure
        /// unchanged. Example: with three rows where the second has a blank name, the result is
        /// that row's NameBlank error and the third row is never checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Any id that IsValidGUID rejects ends validation here, before any row is looked at,
            // with sub error code Party_Cannot_Left_Blank.
            if (LANRERIAValidateData.IsValidGUID(PartyID) == false)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error,
                    "Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);
            }

            LANRERIAServiceRetObject v = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // Iterates lstDetail without a null check, so on a deserialized object
            // SetDefaultValuesAndCleanData must run first; foreach over a null list throws.
            foreach (var ch in lstDetail)
            {
                v = ch.IsValid(master_type);
                if (v.ReturnCode != LANRERIAServiceError.Success)
                {
                    return v;
                }
            }


            // Reached when the id is accepted and every row passed, which includes the case of no
            // rows at all.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// One sub-party row. It holds the type and naming, two addresses, commercial and statutory
        /// blocks, several IDName references, division and currency id strings, a mapping code,
        /// user-defined fields and a row status.
        /// </summary>
        [DataContract]
        public class LANRERIAWebBusinessPartnerSubMasterDetailInfo : TORLANIAWebClass
        {
            [DataMember]
            public LANRERIASubPartyType SubPartyType;
            [DataMember]
            public string IDName;
            [DataMember]
            public LANRERIAWebAddressInfo Address; 
            [DataMember]
            public LANRERIAWebAddressInfo DelAddress;
            [DataMember]
            public LANRERIAWebCommercial Commercial;
            [DataMember]
            public IDName Territory;

            /// <summary>
            /// Separate from Statutory.Distance, which is an int. The two are serialized as
            /// distinct members and nothing here keeps them in step.
            /// </summary>
            [DataMember]
            public double Distance;

            [DataMember]
            public IDName Transporter;

            [DataMember]
            public LANRERIAWebStatutory Statutory;
            [DataMember]
            public string UnderDivisionIDs;
            [DataMember]
            public string CurrencyIDs;
            [DataMember]
            public string MappingCode;

            [DataMember]
            public LANRERIAWebMasterUDF UDF;

            [DataMember]
            public IDName Salesman;

            [DataMember]
            public IDName Priority;

            [DataMember]
            public bool MultiCurrency;

            [DataMember]
            public LANRERIARowStatus RowStatus;

            [DataMember]
            public LANRERIAWebMasterCommonInfo CommonInfo;
            /// <summary>
            /// Allocates every nested reference member, so a newly built row has no null
            /// sub-objects. Strings, numbers and enums keep their default values.
            /// </summary>
            public LANRERIAWebBusinessPartnerSubMasterDetailInfo()
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
                Address = new LANRERIAWebAddressInfo();
                DelAddress = new LANRERIAWebAddressInfo();
                Territory = new IDName();
                Transporter = new IDName();
                Salesman = new IDName();
                Priority = new IDName();
                Statutory = new LANRERIAWebStatutory();
                Commercial = new LANRERIAWebCommercial();
                UDF = new LANRERIAWebMasterUDF();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// DataContractSerializer does not run constructors when it builds objects, so this
            /// method restores any nested member that arrived null. Only CommonInfo, Statutory and
            /// Commercial get their own cleaning call. The addresses, the IDName members and UDF
            /// are only replaced when null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (CommonInfo == null)
                {
                    CommonInfo = new LANRERIAWebMasterCommonInfo();


                }
                // Runs after the null check above, so it always has an instance. Swapping the two
                // steps would throw whenever the payload carried no common info.
                CommonInfo.SetDefaultValuesAndCleanData();

                if (Address == null)
                {
                    Address = new LANRERIAWebAddressInfo();
                }
                if (DelAddress == null)
                {
                    DelAddress = new LANRERIAWebAddressInfo();
                }
                if (Territory == null)
                {
                    Territory = new IDName();
                }
                if (Transporter == null)
                {
                    Transporter = new IDName();
                }
                if (Salesman == null)
                {
                    Salesman = new IDName();
                }
                if (Priority == null)
                {
                    Priority = new IDName();
                }
                if (Statutory == null)
                {
                    Statutory = new LANRERIAWebStatutory();
                }
                Statutory.SetDefaultValuesAndCleanData();
                if (Commercial == null)
                {
                    Commercial = new LANRERIAWebCommercial();
                }
                Commercial.SetDefaultValuesAndCleanData();
                if (UDF == null)
                {
                    UDF = new LANRERIAWebMasterUDF();
                }
            }

            /// <summary>
            /// Only the name in CommonInfo is checked: null, empty or whitespace such as "   "
            /// returns NameBlank. CommonInfo must be non-null, which the constructor or
            /// SetDefaultValuesAndCleanData ensures.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                if (string.IsNullOrWhiteSpace(CommonInfo.Name))
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                        , LANRERIASubErrorCode.NameBlank);
                }

                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

            }


            /// <summary>
            /// Delegates entirely to CommonInfo, so the numbering input depends only on the common
            /// fields.
            /// </summary>
            public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
            {
                return CommonInfo.InputFor_GetMasterNumber();
            }

            /// <summary>
            /// Builds the input from CommonInfo, then uses nested member initializers. Department =
            /// { id = "" } sets id on the Department object the new instance already holds rather
            /// than assigning a new object; Project is handled the same way. The approval level
            /// starts at 1 and the remark is empty.
            /// </summary>
            public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
            {
                return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
                {
                    Department = { id = "" },
                    Project = { id = "" },
                    Remark = "",
                    currentLevel = 1
                };
            }

            /// <summary>
            /// Holds only strings and an int, so SetDefaultValuesAndCleanData has no nested object
            /// to replace, and IsValid returns success for any content.
            /// </summary>
            [DataContract]
            public class LANRERIAWebStatutory : TORLANIAWebClass
            {
                [DataMember]
                public string PANNo;
                [DataMember]
                public string GSTIN;
                /// <summary>
                /// Kept as a string; this class does no parsing or format check on it.
                /// </summary>
                [DataMember]
                public string GSTEffectiveFrom;
                [DataMember]
                public int Distance;
                public Dictionary<LANRERIAControlNames, string> GetControlValues()
                {
                    return null;
                }

                public void SetDefaultValuesAndCleanData()
                {

                }

                public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
                }
            }

            /// <summary>
            /// Pricing category, discount category, credit figures and bank details of one row.
            /// Only the two IDName members are reference types that need allocation.
            /// </summary>
            [DataContract]
            public class LANRERIAWebCommercial : TORLANIAWebClass
            {
                [DataMember]
                public IDName PriceCategory;
                [DataMember]
                public IDName DiscountCategory;
                [DataMember]
                public double CreditLimit;
                [DataMember]
                public double MaxCredit;
                [DataMember]
                public int CreditDays;
                [DataMember]
                public int GracePeriod;
              
               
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

                public LANRERIAWebCommercial()
                {
                    PriceCategory = new IDName();
                    DiscountCategory = new IDName();
                }

                public Dictionary<LANRERIAControlNames, string> GetControlValues()
                {
                    return null;
                }

                /// <summary>
                /// Restores the two category references if they came through null. The detail row's
                /// cleaning calls this only after making sure Commercial itself exists.
                /// </summary>
                public void SetDefaultValuesAndCleanData()
                {
                    if (PriceCategory == null)
                    {
                        PriceCategory = new IDName();
                    }
                    if (DiscountCategory == null)
                    {
                        DiscountCategory = new IDName();
                    }
                }

                /// <summary>
                /// Credit figures and bank fields are not checked; any values pass.
                /// </summary>
                public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
                }
            }
        }

    }
    #endregion

    #region Mst_EANCode
    /// <summary>
    /// Plain carrier with no base class and no cleaning or validation methods, so every member
    /// keeps exactly the value it was serialized with.
    /// </summary>
    [DataContract]
    public class LANRERIAWebEANCodeInfo
    {
        [DataMember]
        public string Prefix;
        [DataMember]
        public int CodeNo;
        [DataMember]
        public string Code;
        [DataMember]
        public bool GenerateNow;
        [DataMember]
        public bool AlreadyGenerated;
    }
    #endregion

    #region Mst_Item

    /// <summary>
    /// One rate line for an item: its rate type, rate list and price category, a validity window
    /// held as strings, and a set of rate, discount and misc amounts. It has no cleaning method, so
    /// the constructor is the only place here that allocates RateList and PriceCategory.
    /// </summary>
    [DataContract]
    public class LANRERIAItemRateUpdateDetail
    {
        [DataMember]
        public LANRERIAMenuMaster RateType;
        [DataMember]
        public IDName RateList;
        [DataMember]
        public string EffectiveFrom;
        [DataMember]
        public string ValidUpto;
        [DataMember]
        public IDName PriceCategory;

        [DataMember]
        public double Rate;

        [DataMember]
        public double MRP;

        [DataMember]
        public double MinRate;

        [DataMember]
        public double MiscRate;

        [DataMember]
        public double MarginalRate;

        /// <summary>
        /// Ten parallel numeric slots serialized as separate members; this class gives them no
        /// meaning of its own.
        /// </summary>
        [DataMember]
        public double Misc1;
        [DataMember]
        public double Misc2;
        [DataMember]
        public double Misc3;
        [DataMember]
        public double Misc4;
        [DataMember]
        public double Misc5;
        [DataMember]
        public double Misc6;
        [DataMember]
        public double Misc7;
        [DataMember]
        public double Misc8;
        [DataMember]
        public double Misc9;
        [DataMember]
        public double Misc10;



        [DataMember]
        public double Discount1;

        [DataMember]
        public double Discount2;

        [DataMember]
        public double PromotionDiscount1;

        [DataMember]
        public double CardDiscount;

        [DataMember]
        public double TCS;
        public LANRERIAItemRateUpdateDetail()
        {
            RateList = new IDName();
            PriceCategory = new IDName();
        }
    }
    #endregion

    #region Mst_ItemDestinationChg
    /// <summary>
    /// Ties a common master record to an item, a sub item, attributes, five MultiDet references and
    /// a correction factor, plus a marketplace code and EAN code data.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemUPCInfo : TORLANIAWebClass
    {

        #region Mst_MasterCode
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public LANRERIAWebAttributes Attribute;

        [DataMember]
        public IDName MultiDet1;

        [DataMember]
        public IDName MultiDet2;

        [DataMember]
        public IDName MultiDet3;

        [DataMember]
        public IDName MultiDet4;

        [DataMember]
        public IDName MultiDet5;

        [DataMember]
        public IDName CorrectionFactor;

        [DataMember]
        public string MarketPlaceCode;

        /// <summary>
        /// Neither the constructor nor SetDefaultValuesAndCleanData allocates this member, so it
        /// stays null unless the caller or the payload supplies it.
        /// </summary>
        [DataMember]
        public LANRERIAWebEANCodeInfo EANCode;
        public LANRERIAWebItemUPCInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Item = new IDName();
            SubItem = new IDName();
            MultiDet1 = new IDName();
            MultiDet2 = new IDName();
            MultiDet3 = new IDName();
            MultiDet4 = new IDName();
            MultiDet5 = new IDName();
            Attribute = new LANRERIAWebAttributes();
            CorrectionFactor = new IDName();
        }
        #endregion
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;

        }

        /// <summary>
        /// CommonInfo is created if missing and then cleaned. Attribute and every IDName member are
        /// replaced when null. MarketPlaceCode and EANCode pass through untouched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Attribute == null)
            {
                Attribute = new LANRERIAWebAttributes();

            }
            if (CorrectionFactor == null)
            {
                CorrectionFactor = new IDName();

            }

            if (Item == null)
            {
                Item = new IDName();

            }
            if (SubItem == null)
            {
                SubItem = new IDName();

            }

            if (MultiDet1 == null)
            {
                MultiDet1 = new IDName();

            }

            if (MultiDet2 == null)
            {
                MultiDet2 = new IDName();

            }

            if (MultiDet3 == null)
            {
                MultiDet3 = new IDName();

            }

            if (MultiDet4 == null)
            {
                MultiDet4 = new IDName();

            }

            if (MultiDet5 == null)
            {
                MultiDet5 = new IDName();

            }
        }

        /// <summary>
        /// Checks the name only; Item, SubItem and the MultiDet references are not required by this
        /// method.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }


        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Unlike the DPM masters, this sets no Project id, so the authorization's Project stays as
        /// its constructor built it. Department id is still set to an empty string.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },

                Remark = "",
                currentLevel = 1
            };
        }
    }
    #endregion

    #region Mst_Sales
    /// <summary>
    /// A named team with the list of salesman references that belong to it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSalesTeamFormation : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public List<IDName> SalesmanList;
        public LANRERIAWebSalesTeamFormation()
        {
            SalesmanList = new List<IDName>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Ensures SalesmanList is a list after deserialization; entries inside it are not checked
        /// for null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (SalesmanList == null)
            {
                SalesmanList = new List<IDName>();
            }
        }

        /// <summary>
        /// Accepts any team, including one with an empty name or no salesmen.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// A credit change record: limits, credit and grace day counts, a date range held as strings, a
    /// remark, a brand reference and a row status.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBPCreditLimitAlterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public double CreditLimit;
        [DataMember]
        public double MaxLimit;
        [DataMember]
        public int CreditDays;
        [DataMember]
        public int GraceDays;
        [DataMember]
        public string DateFrom;
        [DataMember]
        public string DateTo;
        [DataMember]
        public string Remark;

        [DataMember]
        public IDName Brand;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebBPCreditLimitAlterInfo()
        {
            Brand = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Brand is the only reference member, so it is the only one restored here.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Brand == null)
            {
                Brand = new IDName();
            }
        }

        /// <summary>
        /// Returns success for any values; limits and dates are not compared with each other.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region DPM

    /// <summary>
    /// First of six DPM masters that share one shape: a CommonInfo, a Project reference and the
    /// same set of methods. The masters differ only in their extra fields.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDPM_BlockMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public IDName Project;




        public LANRERIAWebDPM_BlockMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// The null replacement has to come before CommonInfo's own cleaning call; on a payload
        /// without common info, the reverse order would throw.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Project == null)
            {
                Project = new IDName();
            }
        }

        /// <summary>
        /// Validation stops at the name; an empty Project reference still passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }


        /// <summary>
        /// Copies this record's Project id into the authorization's existing Project object. On the
        /// right of the initializer, Project is this class's field; on the left it names the member
        /// of the new object. Example: a block under project id P yields Project.id P and
        /// Department.id "". This class's Project must be non-null, as the constructor or cleaning
        /// ensures.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    /// <summary>
    /// Adds an integer Sequence to the shared DPM shape; nothing in this class checks or orders it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebProgressLandMarkMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public int Sequence;

        [DataMember]
        public IDName Project;




        public LANRERIAWebProgressLandMarkMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Project == null)
            {
                Project = new IDName();
            }
        }

        /// <summary>
        /// Same name-only check as the block master; Sequence is not validated.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }


        /// <summary>
        /// Same authorization input as the block master, carrying this record's Project id.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    /// <summary>
    /// Adds NoOfFloors to the shared shape. IsValid does not look at it, so zero or negative values
    /// pass.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTowerTypeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;


        [DataMember]
        public int NoOfFloors;

        [DataMember]
        public IDName Project;


        public LANRERIAWebTowerTypeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only CommonInfo and Project are reference members here; NoOfFloors is a value type and
        /// needs no handling.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Project == null)
            {
                Project = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }


        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    /// <summary>
    /// Refers to a tower type, a block and a project. All three are allocated in the constructor
    /// and restored during cleaning when null.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTowerMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public IDName TowerType;

        [DataMember]
        public IDName Project;

        [DataMember]
        public IDName Block;


        public LANRERIAWebTowerMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            TowerType = new IDName();
            Block = new IDName();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Cleans CommonInfo first, then restores TowerType, Block and Project in turn; the order
        /// among those three has no effect.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (TowerType == null)
            {
                TowerType = new IDName();
            }
            if (Block == null)
            {
                Block = new IDName();
            }

            if (Project == null)
            {
                Project = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }


        /// <summary>
        /// Only Project is forwarded; TowerType and Block play no part in the authorization input.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    /// <summary>
    /// Pairs a Rate with a RERateType and a RELeviedOn choice. Those are value types, so only
    /// CommonInfo and Project need null handling.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPremiumLocationTypeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public RERateType RateType;

        [DataMember]
        public RELeviedOn LeviedOn;

        [DataMember]
        public IDName Project;

        [DataMember]
        public double Rate;


        public LANRERIAWebPremiumLocationTypeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Project == null)
            {
                Project = new IDName();
            }
        }

        /// <summary>
        /// Rate, RateType and LeviedOn are not checked; only the common name is required.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }


        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    /// <summary>
    /// Area figures, a total count and a booking amount under a scheme and an area unit, plus a
    /// string of applicable consideration ids.
    /// </summary>
    [DataContract]
    public class LANRERIAWebInventoryTypeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public InventoryTypeScheme Scheme;

        [DataMember]
        public IDName AreaUnit;

        [DataMember]
        public double OpenArea;

        [DataMember]
        public double CarpetArea;

        [DataMember]
        public double SuperArea;

        [DataMember]
        public double TotalNos;

        [DataMember]
        public double BookingAmount;

        /// <summary>
        /// Several ids in one string; this class does not split or check it.
        /// </summary>
        [DataMember]
        public string ApplicableConsiderationsIDs;

        [DataMember]
        public IDName Project;


        public LANRERIAWebInventoryTypeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            AreaUnit = new IDName();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// AreaUnit is the third reference restored, alongside CommonInfo and Project.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (AreaUnit == null)
            {
                AreaUnit = new IDName();
            }

            if (Project == null)
            {
                Project = new IDName();
            }
        }

        /// <summary>
        /// The area figures, count and booking amount are not range-checked; any value passes once
        /// the name is present.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank"
                    , LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }


        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    #endregion


    #region Payroll

    /// <summary>
    /// One slab row with an amount range, a tax rate and a special amount tied to a month. It has
    /// no reference members, so cleaning does nothing.
    /// </summary>
    [DataContract]
    public class LANRERIAWebProfessionalTaxSlabInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;


        [DataMember]
        public double FromAmount;

        [DataMember]
        public double ToAmount;

        [DataMember]
        public double TaxRate;

        [DataMember]
        public double SpecialAmount;

        [DataMember]
        public LANRERIAMonth SpecialMonth;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {

        }

        /// <summary>
        /// Returns success without comparing FromAmount with ToAmount or checking TaxRate.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Filter criteria over employees: each member ending in IDs holds its ids in one string, and
    /// SalaryWages is an enum. There is no base class and there are no methods, so members left
    /// null stay null.
    /// </summary>
    [DataContract]
    public class LANRERIAEmployeeFilter
    {
        [DataMember]
        public string DivisionIDs;
        [DataMember]
        public string BranchIDs;
        [DataMember]
        public LANRERIASalaryWages SalaryWages;
        [DataMember]
        public string EmployeeIDs;

        [DataMember]
        public string DepartmentIDs;

        [DataMember]
        public string DeptSectionIDs;

        [DataMember]
        public string DesignationIDs;

        [DataMember]
        public string GradeIDs;

        [DataMember]
        public string CategoryIDs;

        [DataMember]
        public string ReportingToIDs;

        [DataMember]
        public string ShiftIDs;
    }


    #endregion
}
