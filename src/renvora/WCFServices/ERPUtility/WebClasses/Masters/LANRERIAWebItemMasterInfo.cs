/*
 * Carries an item master record between the web service and its callers as a data contract. The
 * item's settings are split into nested sections: units, flags and stock rules; dimensions and
 * vendor or customer mapping; garment data; POS data; mobile data; contract data; and process
 * data. The constructor creates every non-string reference member, so a new instance has no null
 * sections. SetDefaultValuesAndCleanData does the same for instances built by deserialization and
 * then has each section that has a cleaning method clean itself. IsValid and the InputFor methods
 * read CommonInfo and MiscInfo directly, so callers should run the cleaning method before them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace ObmeNia
{
    /// <summary>
    /// The data contract serializer maps only the members marked DataMember. It does not run this
    /// constructor when deserializing, so a nested section missing from a payload arrives as null
    /// until SetDefaultValuesAndCleanData replaces it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemMasterInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Shared master fields. IsValid requires a non-blank Name here, and both InputFor methods
        /// build their results from this object.
        /// </summary>
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName SubGroup;
        /// <summary>
        /// IsRequired = false lets a payload leave this member out without a deserialization error.
        /// It then stays null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SubGroupCode;
        /// <summary>
        /// Optional like SubGroupCode. If a payload leaves it out it arrives as null, and
        /// SetDefaultValuesAndCleanData replaces it with an empty IDName.
        /// </summary>
        [DataMember(IsRequired = false)]
        public IDName Group;
        [DataMember(IsRequired = false)]
        public string GroupCode;
        [DataMember]
        public string RepeatUnderSubGroupIDs;
        [DataMember]
        public string PrintName;
        [DataMember]
        public string MappingCode;
        [DataMember]
        public string Remark;
        [DataMember]
        public string ItemImage;
        [DataMember]
        public LANRERIAWebAttributes ItemAttribute;
        [DataMember]
        public LANRERIAWebDocumentUDF Extin;
        #region Property
        [DataMember]
        public LANRERIAWebItemMasterInfo_Properties Properties;
        #endregion
        #region Process
        /// <summary>
        /// Holds only SubItemLevel. It has no cleaning or validation methods, so the outer cleaning
        /// pass only recreates it when null.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_Process
        {
            [DataMember]
            public LANRERIASubItemLevel SubItemLevel;
        }
        /// <summary>
        /// The data member takes the field's name as written, so renaming this field changes the
        /// name callers must send.
        /// </summary>
        [DataMember]
        public LANRERIAWebItemMasterInfo_Process ProceeVariable;
        #endregion
        #region Misc
        [DataMember]
        public LANRERIAWebItemMasterInfo_Misc MiscInfo;
        #endregion
        #region Garment
        [DataMember]
        public LANRERIAWebItemMasterInfo_Garment Garment;
        #endregion
        #region POS
        [DataMember]
        public LANRERIAWebItemMasterInfo_POS POS;
        #endregion
        #region Mobile
        [DataMember]
        public LANRERIAWebItemMasterInfo_Mobile Mobile;
        #endregion
        #region Contract
        [DataMember]
        public LANRERIAWebItemMasterInfo_Contract Contract;
        #endregion

        /// <summary>
        /// Creates all twelve reference-typed sections up front so code working on a locally built
        /// instance can read nested fields without null checks. The string members stay null.
        /// </summary>
        public LANRERIAWebItemMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.Extin = new LANRERIAWebDocumentUDF();
            this.SubGroup = new IDName();
            this.Group = new IDName();
            this.ItemAttribute = new LANRERIAWebAttributes();
            this.Properties = new LANRERIAWebItemMasterInfo_Properties();
            this.MiscInfo = new LANRERIAWebItemMasterInfo_Misc();
            this.Garment = new LANRERIAWebItemMasterInfo_Garment();
            this.POS = new LANRERIAWebItemMasterInfo_POS();
            this.Mobile = new LANRERIAWebItemMasterInfo_Mobile();
            this.Contract = new LANRERIAWebItemMasterInfo_Contract();
            this.ProceeVariable = new LANRERIAWebItemMasterInfo_Process();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Brings a deserialized instance back to the shape the constructor would give it. Each
        /// section is first recreated if null and then cleaned through its own method, so the
        /// cleaning call never runs on a null reference. Sections that already exist keep their
        /// values; only their own cleaning rules change them.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }

            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Properties == null)
            {
                this.Properties = new LANRERIAWebItemMasterInfo_Properties();
            }

            this.Properties.SetDefaultValuesAndCleanData();
            if (this.MiscInfo == null)
            {
                this.MiscInfo = new LANRERIAWebItemMasterInfo_Misc();
            }

            this.MiscInfo.SetDefaultValuesAndCleanData();
            if (this.Garment == null)
            {
                this.Garment = new LANRERIAWebItemMasterInfo_Garment();
            }

            this.Garment.SetDefaultValuesAndCleanData();
            if (this.POS == null)
            {
                this.POS = new LANRERIAWebItemMasterInfo_POS();
            }

            this.POS.SetDefaultValuesAndCleanData();
            if (this.Mobile == null)
            {
                this.Mobile = new LANRERIAWebItemMasterInfo_Mobile();
            }

            this.Mobile.SetDefaultValuesAndCleanData();
            if (this.Contract == null)
            {
                this.Contract = new LANRERIAWebItemMasterInfo_Contract();
            }

            this.Contract.SetDefaultValuesAndCleanData();
            if (this.Extin == null)
            {
                this.Extin = new LANRERIAWebDocumentUDF();
            }

            this.Extin.SetDefaultValuesAndCleanData();
            // SubGroup and Group are only recreated when null; no further cleaning is applied to
            // them here.
            if (this.SubGroup == null)
            {
                this.SubGroup = new IDName();
            }

            if (this.Group == null)
            {
                this.Group = new IDName();
            }

            if (this.ItemAttribute == null)
            {
                this.ItemAttribute = new LANRERIAWebAttributes();
            }

            this.ItemAttribute.SetDefaultValuesAndCleanData();
            // The process section has no cleaning method, so replacing a null one is all that is
            // done.
            if (this.ProceeVariable == null)
            {
                this.ProceeVariable = new LANRERIAWebItemMasterInfo_Process();
            }
        }
        /// <summary>
        /// Runs three checks in order and returns the first failure. The first fails on a blank or
        /// whitespace-only name. The second fails on a vendor-specific item with no mapped vendor
        /// IDs. The third fails on a customer-specific item with no mapped customer IDs. For
        /// example, Name "Bolt" with VendorSpecific true and MappedVendorIDs " " fails with the
        /// vendor message, and the customer check is never reached. master_type is not read, and no
        /// nested section's IsValid is called from here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            // The mapped ID list is checked only when the matching flag is set. A vendor-specific
            // flag of false lets MappedVendorIDs be null or blank.
            if (this.MiscInfo.VendorSpecific)
            {
                if (string.IsNullOrWhiteSpace(this.MiscInfo.MappedVendorIDs))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Vendor cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            if (this.MiscInfo.CustomerSpecific)
            {
                if (string.IsNullOrWhiteSpace(this.MiscInfo.MappedCustomerIDs))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Customer cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Delegates entirely to CommonInfo, so the numbering input depends only on the common
        /// fields and not on any item-specific section.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }
        /// <summary>
        /// Starts from the common fields and then overrides four values. Department and Project ids
        /// become empty strings, Remark becomes empty and the level becomes 1. The nested
        /// initializers set id on the Department and Project objects already held by the new
        /// instance rather than creating new ones, so those objects must be non-null after its
        /// constructor runs.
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

        /// <summary>
        /// Unit, classification and stock-handling settings for the item. It has ten sub-detail
        /// attribute flags, five multi-detail attribute flags, rate limits and barcode-style code
        /// settings. Only its IDName members need null handling; the rest are value types or
        /// strings.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_Properties : TORLANIAWebClass
        {
            [DataMember]
            public IDName SalesUnit;
            [DataMember]
            public IDName PurchaseUnit;
            [DataMember]
            public IDName InventoryUnit;
            [DataMember]
            public LANRERIAQuantityInput QuantityInput;
            [DataMember]
            public IDName PackUnit;
            [DataMember]
            public IDName RateUnit;
            [DataMember]
            public IDName PurchaseRateUnit;
            [DataMember]
            public IDName GrandPackUnit;
            [DataMember]
            public double PackVsStock;
            [DataMember]
            public double GPackVsPack;
            [DataMember]
            public double RateFactor;
            [DataMember]
            public IDName HSNCode;
            [DataMember]
            public bool SubDetailAttribute1Applicable;
            [DataMember]
            public bool SubDetailAttribute2Applicable;
            [DataMember]
            public bool SubDetailAttribute3Applicable;
            [DataMember]
            public bool SubDetailAttribute4Applicable;
            [DataMember]
            public bool SubDetailAttribute5Applicable;
            [DataMember]
            public bool SubDetailAttribute6Applicable;
            [DataMember]
            public bool SubDetailAttribute7Applicable;
            [DataMember]
            public bool SubDetailAttribute8Applicable;
            [DataMember]
            public bool SubDetailAttribute9Applicable;
            [DataMember]
            public bool SubDetailAttribute10Applicable;
            [DataMember]
            public bool MultiDetailAttribute1Applicable;
            [DataMember]
            public bool MultiDetailAttribute2Applicable;
            [DataMember]
            public bool MultiDetailAttribute3Applicable;
            [DataMember]
            public bool MultiDetailAttribute4Applicable;
            [DataMember]
            public bool MultiDetailAttribute5Applicable;
            [DataMember]
            public int MultiDetLength;
            [DataMember]
            public LANRERIAItemMasterCategory Category;
            /// <summary>
            /// Optional in payloads. When it is left out, the enum field keeps its default value.
            /// </summary>
            [DataMember(IsRequired = false)]
            public LANRERIAItemServiceType ServiceType;
            [DataMember]
            public IDName ItemType;
            [DataMember]
            public LANRERIAItemProcurementType ProcurementType;
            [DataMember]
            public LANRERIAStockValuation ValuationMethod;
            [DataMember]
            public LANRERIAItemAllowZeroRate AllowZeroRate;
            [DataMember]
            public int DefaultLeadTime;
            [DataMember]
            public int OrderMultiple;
            [DataMember]
            public double MinRate;
            [DataMember]
            public double MaxRate;
            [DataMember]
            public int SalesReturnDays;
            [DataMember]
            public double AdditionalPerAllowed;
            [DataMember]
            public LANRERIABillOfMaterialOption BillOfMaterialOption;
            [DataMember]
            public IDName Brand;
            [DataMember]
            public string UnderDivisionIDs;
            [DataMember]
            public IDName QualtityParameterTemplate;
            [DataMember]
            public bool SubItemApplicable;
            [DataMember]
            public bool UPCApplicable;
            [DataMember]
            public bool RequiredENCode;
            [DataMember]
            public string ENCode;
            [DataMember]
            public string ENCodePrefix;
            [DataMember]
            public int ENCodeNo;
            [DataMember]
            public bool RateInclusiveOfTax;
            [DataMember]
            public bool AllowChangeInRate;
            [DataMember]
            public bool SkipStockChecking;
            [DataMember]
            public bool IsNonInventory;
            [DataMember]
            public bool IsCompositeItem;
            [DataMember]
            public bool ReverseInputNotApplicable;
            [DataMember]
            public bool GenerateUniqueSerialNo;
            [DataMember]
            public bool GrossTareApplicable;
            [DataMember]
            public bool BatchApplicable;
            [DataMember]
            public bool BatchwiseRate;
            /// <summary>
            /// Optional in payloads and null when left out. No method here reads it.
            /// </summary>
            [DataMember(IsRequired = false)]
            public string CostSheetID;

            /// <summary>
            /// Creates the eleven IDName members. QuantityInput and the string and value-type
            /// fields are not touched.
            /// </summary>
            public LANRERIAWebItemMasterInfo_Properties()
            {
                SalesUnit = new IDName();
                PurchaseUnit = new IDName();
                InventoryUnit = new IDName();
                GrandPackUnit = new IDName();
                PackUnit = new IDName();
                RateUnit = new IDName();
                PurchaseRateUnit = new IDName();
                HSNCode = new IDName();
                ItemType = new IDName();
                Brand = new IDName();
                QualtityParameterTemplate = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Recreates any of the same eleven IDName members that arrived as null. Other members,
            /// including QuantityInput, are left exactly as received.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.SalesUnit == null)
                {
                    this.SalesUnit = new IDName();
                }

                if (this.PurchaseUnit == null)
                {
                    this.PurchaseUnit = new IDName();
                }

                if (this.InventoryUnit == null)
                {
                    this.InventoryUnit = new IDName();
                }

                if (this.GrandPackUnit == null)
                {
                    this.GrandPackUnit = new IDName();
                }

                if (this.PackUnit == null)
                {
                    this.PackUnit = new IDName();
                }

                if (this.RateUnit == null)
                {
                    this.RateUnit = new IDName();
                }

                if (this.PurchaseRateUnit == null)
                {
                    this.PurchaseRateUnit = new IDName();
                }

                if (this.HSNCode == null)
                {
                    this.HSNCode = new IDName();
                }

                if (this.ItemType == null)
                {
                    this.ItemType = new IDName();
                }

                if (this.Brand == null)
                {
                    this.Brand = new IDName();
                }

                if (this.QualtityParameterTemplate == null)
                {
                    this.QualtityParameterTemplate = new IDName();
                }
            }
            /// <summary>
            /// Returns success for any field values, including MinRate greater than MaxRate.
            /// master_type is not read.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Physical measurements, vendor and customer mapping, tax override, warranty and
        /// production settings for the item. The outer IsValid reads CustomerSpecific,
        /// VendorSpecific and both mapped ID strings from here.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_Misc : TORLANIAWebClass
        {
            [DataMember]
            public double Length;
            [DataMember]
            public double Height;
            [DataMember]
            public double Width;
            [DataMember]
            public double Volume;
            [DataMember]
            public double Weight;
            [DataMember]
            public double WeightCBM;
            [DataMember]
            public double MinWeight;
            /// <summary>
            /// When true, the outer IsValid rejects the item unless MappedCustomerIDs contains
            /// non-whitespace text.
            /// </summary>
            [DataMember]
            public bool CustomerSpecific;
            /// <summary>
            /// When true, the outer IsValid rejects the item unless MappedVendorIDs contains
            /// non-whitespace text.
            /// </summary>
            [DataMember]
            public bool VendorSpecific;
            [DataMember]
            public string MappedCustomerIDs;
            [DataMember]
            public string MappedVendorIDs;
            [DataMember]
            public int DepreciationMonth;
            [DataMember]
            public double GSTTaxOverrideAmount;
            [DataMember]
            public IDName GSTTaxOverride;
            [DataMember]
            public string PalletPrefix;
            [DataMember]
            public bool WarrantyApplicable;
            [DataMember]
            public int WarrantyPeriod;
            [DataMember]
            public IDName WarrantyType;
            [DataMember]
            public string WarrantyTerms;
            [DataMember]
            public LANRERIAWarrantyServiceType WarrantyServiceType;
            [DataMember]
            public FCARMProductionType ProductionStage;
            [DataMember]
            public IDName Process;
            [DataMember]
            public double LotSize;
            [DataMember]
            public double SampleSize;
            [DataMember]
            public double BundleQty;
            [DataMember]
            public bool AutoRequisitionOnLevel;
            [DataMember]
            public LANRERIAFinishItemStage Stage;
            [DataMember]
            public IDName AlternateItem;
            [DataMember]
            public double AlternateQty;

            /// <summary>
            /// Creates the four IDName members; numeric, boolean, enum and string fields keep their
            /// defaults.
            /// </summary>
            public LANRERIAWebItemMasterInfo_Misc()
            {
                GSTTaxOverride = new IDName();
                WarrantyType = new IDName();
                Process = new IDName();
                AlternateItem = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Recreates the same four IDName members when deserialization left them null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.GSTTaxOverride == null)
                {
                    this.GSTTaxOverride = new IDName();
                }
                if (this.WarrantyType == null)
                {
                    this.WarrantyType = new IDName();
                }
                if (this.Process == null)
                {
                    this.Process = new IDName();
                }
                if (this.AlternateItem == null)
                {
                    this.AlternateItem = new IDName();
                }
            }
            /// <summary>
            /// Returns success for any values; the vendor and customer rules for this section are
            /// enforced by the outer IsValid instead.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Garment-specific classification for the item. Four IDName references are handled in the
        /// constructor and in cleaning.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_Garment : TORLANIAWebClass
        {
            [DataMember]
            public IDName GarmentType;
            [DataMember]
            public IDName SKUDesigner;
            [DataMember]
            public IDName SizeSet;
            [DataMember]
            public LANRERIAGarmentItemType GarmentItemType;
            [DataMember]
            public LANRERIAGarBOMBasedOnStyle FinishAttributeInBOMMatrix;
            [DataMember]
            public double NoOfColors;
            [DataMember]
            public LANRERIAPackingType PackingType;
            [DataMember]
            public IDName CustomerBrand;
            /// <summary>
            /// Creates the four IDName members so they can be read without null checks.
            /// </summary>
            public LANRERIAWebItemMasterInfo_Garment()
            {
                GarmentType = new IDName();
                SKUDesigner = new IDName();
                SizeSet = new IDName();
                CustomerBrand = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }
            /// <summary>
            /// Recreates any of the four IDName members that arrived as null; the enum and numeric
            /// fields are left as received.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.GarmentType == null)
                {
                    this.GarmentType = new IDName();
                }
                if (this.SKUDesigner == null)
                {
                    this.SKUDesigner = new IDName();
                }
                if (this.SizeSet == null)
                {
                    this.SizeSet = new IDName();
                }
                if (this.CustomerBrand == null)
                {
                    this.CustomerBrand = new IDName();
                }
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Holds a single markup percentage as a double. With no reference members it needs no
        /// constructor, and its cleaning method has nothing to replace.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_POS : TORLANIAWebClass
        {
            [DataMember]
            public double MarkupRatePer;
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
        /// Holds one IDName reference for the item's mobile-related settings.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_Mobile : TORLANIAWebClass
        {
            [DataMember]
            public IDName IMEIBankType;
            public LANRERIAWebItemMasterInfo_Mobile()
            {
                IMEIBankType = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Recreates IMEIBankType when deserialization left it null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.IMEIBankType == null)
                {
                    this.IMEIBankType = new IDName();
                }
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Project mapping for the item. A ProjectSpecific flag, a string of mapped project IDs and
        /// a project group reference are held here.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemMasterInfo_Contract : TORLANIAWebClass
        {
            [DataMember]
            public string MappedProjectIDs;
            [DataMember]
            public IDName ProjectGroup;
            [DataMember]
            public bool ProjectSpecific;
            public LANRERIAWebItemMasterInfo_Contract()
            {
                ProjectGroup = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Only ProjectGroup is a reference needing replacement; MappedProjectIDs may stay
            /// null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.ProjectGroup == null)
                {
                    this.ProjectGroup = new IDName();
                }
            }
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
    }
}
