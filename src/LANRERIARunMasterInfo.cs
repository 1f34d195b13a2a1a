/*
 * Holds the serializable records for a set of masters, each a DataContract class derived from
 * TORLANIAWebClass, most of them wrapping a shared LANRERIAWebMasterCommonInfo. Most records
 * follow the same cycle. The constructor allocates the nested members.
 * SetDefaultValuesAndCleanData re-creates any member that arrived null and cascades into
 * CommonInfo or a nested child. IsValid then checks the common Name and returns a
 * LANRERIAServiceRetObject marked Success or Error. Most records also offer
 * InputFor_GetMasterNumber, which forwards to CommonInfo, and InputFor_VoucherAuthorizationInfo,
 * which seeds an authorization request at level 1 from CommonInfo.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using System.Windows.Forms;
using System.Runtime.Serialization;


namespace ObmeNia
{
    #region LANRERIAWebCurrencyMasterInfo

    /// <summary>
    /// Currency record: its own formatting and symbol fields are only carried for serialization,
    /// while validation, numbering and authorization input all come from CommonInfo.
    /// </summary>
    [DataContract]
    public class LANRERIAWebCurrencyMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public String HunderedName;
        [DataMember]
        public Int32 DecimalPoint;
        [DataMember]
        public String ISID;
        [DataMember]
        public String DecimalSymbol;
        [DataMember]
        public String DigitGroupingSymbol;
        [DataMember]
        public LANRERIACurrencyStyle DigitGrouping;
        [DataMember]
        public String CurrencySymbol;
        [DataMember]
        public Boolean ShowSymbolInAllCurrency;
        [DataMember]
        public LANRERIACurrencyWordMapping CurrencyWordFormat;
        /// <summary>
        /// Shared block that IsValid reads for Name and that both InputFor methods hand on, so it
        /// must be non-null before any of them runs.
        /// </summary>
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        /// <summary>
        /// Allocating CommonInfo here means a record built in code can be filled and validated at
        /// once, without calling SetDefaultValuesAndCleanData first.
        /// </summary>
        public LANRERIAWebCurrencyMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so a deserialized record can hold a
        /// null CommonInfo; this step restores it and then lets CommonInfo normalise its own
        /// fields. Call it before IsValid or the InputFor methods on any record that came off the
        /// wire.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Only CommonInfo.Name is checked: null, "" and "   " all make IsNullOrWhiteSpace true and
        /// return Error with NameBlank, while " A " passes and yields Success with an empty
        /// message. The first failing rule returns at once, so more rules added later should follow
        /// this one.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Pure pass-through: the numbering input is built entirely by CommonInfo, so nothing on
        /// this record affects it.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Builds an authorization request seeded from CommonInfo and then clears the department
        /// id, project id and remark, so the request carries no such context from this record. The
        /// writes to Department.id and Project.id rely on that constructor leaving both objects
        /// set.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            // Every request built here starts at level 1, whatever level the common data might
            // imply.
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }


    #endregion

    #region LANRERIAWebAdminExpensesMaster

    /// <summary>
    /// Expense record whose GL and SL references are kept non-null by both the constructor and
    /// SetDefaultValuesAndCleanData, so callers may write into them without checks.
    /// </summary>
    [DataContract]
    public class LANRERIAWebAdminExpensesMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName GL;
        [DataMember]
        public IDName SL;
        [DataMember]
        public LANRERIAExpensesType ExpenseType;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        /// <summary>
        /// GL and SL start as empty IDName objects rather than null, which keeps the serialized
        /// shape stable even when no reference is chosen.
        /// </summary>
        public LANRERIAWebAdminExpensesMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            GL = new IDName();
            SL = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// CommonInfo is restored and normalised first, then the two reference members are
        /// re-created if the payload left them out.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            // Only null references are replaced; an IDName that is present but empty is kept as it
            // is.
            if (GL == null) { GL = new IDName(); }
            if (SL == null) { SL = new IDName(); }
        }

        /// <summary>
        /// Same single rule as the other masters: a blank or whitespace-only CommonInfo.Name gives
        /// Error with NameBlank, anything else gives Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Request is seeded from CommonInfo with department, project and remark blanked and the
        /// level set to 1; GL and SL play no part in it.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }
    #endregion

    #region LANRERIAWebDivisionMasterInfo

    /// <summary>
    /// Division record carrying an address, several text codes and three posting references, all
    /// reference members kept non-null by the constructor and by SetDefaultValuesAndCleanData.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDivisionMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public String PrintName;
        [DataMember]
        public LANRERIAWebAddressInfo Address;
        [DataMember]
        public String HomePage;
        [DataMember]
        public String EstCode;
        [DataMember]
        public String ESINo;
        [DataMember]
        public String PFNo;
        [DataMember]
        public String DivisionImage;
        /// <summary>
        /// IsRequired = false lets a payload omit this member without a deserialization error; in
        /// that case the field stays null until SetDefaultValuesAndCleanData replaces it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public IDName PostingPartyGL;
        [DataMember]
        public IDName PostingParty;
        [DataMember]
        public IDName PostingSubParty;
        [DataMember]
        public String UserIDs;


        /// <summary>
        /// Every nested object is allocated up front so the record can be filled field by field
        /// straight after construction.
        /// </summary>
        public LANRERIAWebDivisionMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.Address = new LANRERIAWebAddressInfo();
            this.PostingPartyGL = new IDName();
            this.PostingParty = new IDName();
            this.PostingSubParty = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// CommonInfo is normalised before the other members are checked; the nested address is
        /// only re-created when null, not cleaned further here.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            // Each posting reference is handled on its own, so a payload with only some of them
            // still ends with all three set.
            if (this.Address == null) { this.Address = new LANRERIAWebAddressInfo(); }
            if(this.PostingPartyGL == null) { this.PostingPartyGL = new IDName(); }
            if(this.PostingParty == null) { this.PostingParty = new IDName(); }
            if(this.PostingSubParty == null) { this.PostingSubParty = new IDName(); }
        }

        /// <summary>
        /// Validation ignores the address, codes and posting references; only a blank
        /// CommonInfo.Name (for example "  ") produces Error with NameBlank.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Authorization input depends only on CommonInfo; the posting references are not passed
        /// on.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }
    #endregion

    #region LANRERIAWebGLAttributeMasterInfo

    /// <summary>
    /// GL attribute record pairing a sequence value with ledger and division references, all
    /// reference members kept non-null.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGLAttributeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAAttribSequence Sequence;
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public IDName SpecificDivision;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        /// <summary>
        /// Ledger and SpecificDivision start as empty IDName objects so callers can set their
        /// values without a null test.
        /// </summary>
        public LANRERIAWebGLAttributeMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            Ledger = new IDName();
            SpecificDivision = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// Restores CommonInfo first, then any missing reference, mirroring the constructor so both
        /// paths leave the same members set.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (Ledger == null) { Ledger = new IDName(); }
            if (SpecificDivision == null) { SpecificDivision = new IDName(); }
        }

        /// <summary>
        /// Unlike the other masters, a blank CommonInfo.Name is reported as a blank description,
        /// with Description_Cannot_Left_Blank instead of NameBlank, so callers matching on the
        /// sub-code must expect this value here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Description cannot be left blank", LANRERIASubErrorCode.Description_Cannot_Left_Blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Same seeding as elsewhere: CommonInfo-based request at level 1 with empty department id,
        /// project id and remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }
    #endregion

    #region LANRERIAWebItemGroup_SubGroupMasterInfo

    /// <summary>
    /// Item group record that nests a CarryToItem block; defaulting cascades into that block, while
    /// validation covers the name only.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemGroup_SubGroupMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName MainGroup;
        [DataMember]
        public String GroupImage;
        [DataMember]
        public String UnderDivisionIDs;
        [DataMember]
        public LANRERIASubItemBasedOn SubItemBasedOn;
        /// <summary>
        /// Nested block of per-item settings; it has its own SetDefaultValuesAndCleanData, which
        /// this record calls.
        /// </summary>
        [DataMember]
        public LANRERIAWebItemGroup_SubGroupMasterInfo_CarryToItem CarryToItem;
        [DataMember]
        public LANRERIASubItemLevel SubItemLevel;
        [DataMember]
        public String UserIDs;


        /// <summary>
        /// MainGroup and CarryToItem are allocated here so both are usable on a record built in
        /// code.
        /// </summary>
        public LANRERIAWebItemGroup_SubGroupMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.MainGroup = new IDName();
            CarryToItem = new LANRERIAWebItemGroup_SubGroupMasterInfo_CarryToItem();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;
            return KeyValue;
        }

        /// <summary>
        /// Runs in three stages: restore and clean CommonInfo, replace a null MainGroup, then make
        /// sure CarryToItem exists before cascading into it.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.MainGroup == null) { this.MainGroup = new IDName(); }
            if (this.CarryToItem == null) { this.CarryToItem = new LANRERIAWebItemGroup_SubGroupMasterInfo_CarryToItem(); }
            // This call must follow the null check above, otherwise a payload without CarryToItem
            // would fail here; it fills in the block's unit and brand references.
            this.CarryToItem.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Only CommonInfo.Name is checked; the CarryToItem block is not validated by this method
        /// even though it has its own IsValid.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// The CarryToItem block has no part in the authorization request; only CommonInfo seeds
        /// it.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }

        /// <summary>
        /// Nested settings block with no CommonInfo of its own; its defaulting only re-creates the
        /// unit and brand references, while enum and numeric fields keep whatever was set or
        /// deserialized.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemGroup_SubGroupMasterInfo_CarryToItem : TORLANIAWebClass
        {
            [DataMember]
            public LANRERIAItemMasterCategory Category;
            [DataMember]
            public IDName GrandPackUnit;
            [DataMember]
            public IDName PackUnit;
            [DataMember]
            public IDName SalesUnit;
            [DataMember]
            public IDName PurchaseUnit;
            [DataMember]
            public IDName InventoryUnit;
            [DataMember]
            public IDName RateUnit;
            [DataMember]
            public LANRERIAStockValuation ValuationMethod;
            [DataMember]
            public LANRERIAQuantityInput Quantity;
            [DataMember]
            public Int32 DefaultLeadTime;
            [DataMember]
            public Int32 OrderMultiple;
            [DataMember]
            public Double RateFactor;
            [DataMember]
            public IDName Brand;
            [DataMember]
            public LANRERIAGarmentItemType GarmentItemType;
            [DataMember]
            public LANRERIAItemDescAttributeBased ItemDescAttributeBased;
            [DataMember]
            public Boolean SubItemApplicable;
            [DataMember]
            public LANRERIABillOfMaterialOption BillOfMaterial;
            [DataMember]
            public LANRERIAGarBOMBasedOnStyle FinishAttribInBOMMatrix;
            /// <summary>
            /// Seven IDName members are allocated here: the five units, the rate unit and the
            /// brand, which matches the set re-created in SetDefaultValuesAndCleanData.
            /// </summary>
            public LANRERIAWebItemGroup_SubGroupMasterInfo_CarryToItem()
            {
                GrandPackUnit = new IDName();
                PackUnit = new IDName();
                SalesUnit = new IDName();
                PurchaseUnit = new IDName();
                InventoryUnit = new IDName();
                RateUnit = new IDName();
                Brand = new IDName();
            }
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                Dictionary<LANRERIAControlNames, string> KeyValue = null;
                return KeyValue;
            }

            /// <summary>
            /// Each reference is replaced independently, so a payload that carries only SalesUnit
            /// still ends with all seven references set.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.GrandPackUnit == null) { this.GrandPackUnit = new IDName(); }
                if (this.PackUnit == null) { this.PackUnit = new IDName(); }
                if (this.SalesUnit == null) { this.SalesUnit = new IDName(); }
                if (this.PurchaseUnit == null) { this.PurchaseUnit = new IDName(); }
                if (this.InventoryUnit == null) { this.InventoryUnit = new IDName(); }
                if (this.RateUnit == null) { this.RateUnit = new IDName(); }
                if (this.Brand == null) { this.Brand = new IDName(); }
            }

            /// <summary>
            /// Accepts every state of this block and always returns Success with an empty message.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
    }

    #endregion

    #region LANRERIAWebItemSubMasterInfo

    /// <summary>
    /// Sub-item record holding a parent item id and a list of detail rows, each row carrying its
    /// own CommonInfo.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemSubMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public String ItemID;
        /// <summary>
        /// The list itself is kept non-null by the constructor and SetDefaultValuesAndCleanData;
        /// the rows in it are not touched by either.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebItemSubMasterDetail> SubItemDetail;

        public LANRERIAWebItemSubMasterInfo()
        {
            this.SubItemDetail = new List<LANRERIAWebItemSubMasterDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;
            return KeyValue;
        }

        /// <summary>
        /// Only a null list is replaced with an empty one; the rows are not walked here, so each
        /// row needs its own SetDefaultValuesAndCleanData call.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.SubItemDetail == null) { this.SubItemDetail = new List<LANRERIAWebItemSubMasterDetail>(); }
        }

        /// <summary>
        /// Always returns Success without looking at ItemID or the rows; a row's name rule lives in
        /// the row's own IsValid.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// One detail row: unit references, code fields, measures, rates and a CommonInfo, with the
        /// same defaulting and validation cycle as the top-level masters.
        /// </summary>
        [DataContract]
        public class LANRERIAWebItemSubMasterDetail : TORLANIAWebClass
        {
            [DataMember]
            public IDName PackUnit;
            [DataMember]
            public IDName GPackUnit;
            [DataMember]
            public String MappingCode;
            [DataMember]
            public Double Length;
            [DataMember]
            public Double Width;
            [DataMember]
            public Double Height;
            [DataMember]
            public Double Volume;
            [DataMember]
            public Double Weight;
            [DataMember]
            public Double WeightCBM;
            [DataMember]
            public IDName CorrectionFactor;
            [DataMember]
            public IDName InventoryGL;
            [DataMember]
            public IDName InventorySL;
            [DataMember]
            public Double PackVsStock;
            [DataMember]
            public Double GPackVsPack;
            [DataMember]
            public Boolean RequiredENCode;
            [DataMember]
            public String ENCode;
            [DataMember]
            public String ENCodePrefix;
            [DataMember]
            public Int32 ENCodeNo;
            [DataMember]
            public IDName SubItemBasedOn;
            [DataMember]
            public LANRERIAWebMasterCommonInfo CommonInfo;
            [DataMember]
            public LANRERIARowStatus RowStatus;
            [DataMember]
            public Double SalesRate;
            [DataMember]
            public Double PurchaseRate;

            /// <summary>
            /// All seven IDName references and CommonInfo are allocated so a new row can be filled
            /// without null checks.
            /// </summary>
            public LANRERIAWebItemSubMasterDetail()
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
                this.PackUnit = new IDName();
                this.GPackUnit = new IDName();
                this.CorrectionFactor = new IDName();
                this.SubItemBasedOn = new IDName();
                this.InventoryGL = new IDName();
                this.InventorySL = new IDName();
            }

            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                Dictionary<LANRERIAControlNames, string> KeyValue = null;
                return KeyValue;
            }

            /// <summary>
            /// Restores and normalises CommonInfo first, then re-creates each of the six row
            /// references that is null; numeric and text fields are left as they are.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (this.CommonInfo == null)
                {
                    this.CommonInfo = new LANRERIAWebMasterCommonInfo();
                }
                this.CommonInfo.SetDefaultValuesAndCleanData();
                if (this.PackUnit == null) { this.PackUnit = new IDName(); }
                if (this.GPackUnit == null) { this.GPackUnit = new IDName(); }
                if (this.CorrectionFactor == null) { this.CorrectionFactor = new IDName(); }
                if (this.SubItemBasedOn == null) { this.SubItemBasedOn = new IDName(); }
                if (this.InventoryGL == null) { this.InventoryGL = new IDName(); }
                if (this.InventorySL == null) { this.InventorySL = new IDName(); }
            }

            /// <summary>
            /// A row with a null, empty or whitespace CommonInfo.Name returns Error with NameBlank;
            /// measures and rates are not checked.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
                }
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }

            public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
            {
                return this.CommonInfo.InputFor_GetMasterNumber();
            }

            /// <summary>
            /// Each row can seed its own authorization request from its CommonInfo, at level 1 with
            /// department id, project id and remark blanked.
            /// </summary>
            public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
            {
                LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
                threshold_info_data.Department.id = "";
                threshold_info_data.Project.id = "";
                threshold_info_data.Remark = "";
                threshold_info_data.currentLevel = 1;
                return threshold_info_data;
            }
        }

    }
    #endregion

    #region LANRERIAWebItemTariffMasterInfo

    /// <summary>
    /// Tariff record with two text fields and CommonInfo; it offers defaulting and validation but
    /// no numbering or authorization input.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemTariffMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public String SubHeading;
        [DataMember]
        public String Description;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebItemTariffMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// Only CommonInfo needs restoring here, since SubHeading and Description are plain strings
        /// left as deserialized.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// The blank check is on CommonInfo.Name, not on the Description field of this record, so a
        /// filled Description does not help a blank name pass.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebItemUnitMasterInfo

    /// <summary>
    /// Unit record with a decimal-point count and CommonInfo; the count is carried but not
    /// validated.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemUnitMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public Int32 DecimalPoint;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebItemUnitMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;
            return KeyValue;
        }

        /// <summary>
        /// Restores a null CommonInfo and lets it normalise itself; DecimalPoint keeps its
        /// deserialized value, 0 when absent.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Only a blank CommonInfo.Name fails, so a negative DecimalPoint still returns Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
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
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }
    #endregion

    #region LANRERIAWebItemAttributeMasterInfo

    /// <summary>
    /// Item attribute record linking a group, an item and a parent reference, all kept non-null
    /// alongside CommonInfo.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemAttributeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Group;
        [DataMember]
        public LANRERIAAttribSequence Sequence;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName UnderParent;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        /// <summary>
        /// Allocates the three references and CommonInfo so none starts null.
        /// </summary>
        public LANRERIAWebItemAttributeMasterInfo()
        {
            Group = new IDName();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Item = new IDName();
            UnderParent = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// CommonInfo is handled first, then Item, UnderParent and Group are each re-created if
        /// missing; the order among the three does not matter since each is independent.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (Item == null) { Item = new IDName(); }
            if (UnderParent == null) { UnderParent = new IDName(); }
            if (Group == null) { Group = new IDName(); }
        }

        /// <summary>
        /// Returns Error with NameBlank for a blank CommonInfo.Name, otherwise Success; the
        /// references are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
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
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }
    #endregion

    #region LANRERIAWebBranchUDFMasterInfo

    /// <summary>
    /// Branch UDF record with only a sequence value beside CommonInfo, so all its behaviour comes
    /// from CommonInfo.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBranchUDFMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAAttribSequence Sequence;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebBranchUDFMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;
            return KeyValue;
        }

        /// <summary>
        /// Only CommonInfo can be null here, as Sequence is a value that takes its default when
        /// absent.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Only a blank CommonInfo.Name fails, whatever Sequence holds.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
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
            LANRERIAWebVoucherAuthorizationInfo threshold_info_data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            threshold_info_data.Department.id = "";
            threshold_info_data.Project.id = "";
            threshold_info_data.Remark = "";
            threshold_info_data.currentLevel = 1;
            return threshold_info_data;
        }
    }

    #endregion

    #region LANRERIAWebLedgerGroupMasterInfo

    /// <summary>
    /// Ledger group record with a state id and CommonInfo; like the tariff record it has no
    /// numbering or authorization input.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLedgerGroupMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public String StateID;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebLedgerGroupMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> KeyValue = null;

            return KeyValue;
        }

        /// <summary>
        /// Restores CommonInfo only; StateID is left as received, null included.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// A blank CommonInfo.Name returns Error with NameBlank; StateID is not checked, so a null
        /// StateID still returns Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    #endregion
}
