/*
 * Defines the request and response shapes for a web API covering item lookups, bills of material,
 * production serial numbers, and the helper inputs used when saving the parts of a voucher. The
 * only logic here is in constructors and copy methods. Constructors pre-create nested objects and
 * lists so code that builds an instance with new never meets a null there.
 * GetInputFor_GetPostingGL takes part of an item request as a posting ledger request. The
 * GetFromItem overloads copy a document line into a save helper, so a caller constructs the helper
 * first and then calls GetFromItem for each line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization; //Datacontract
using System.Xml;   //Xml
using Newtonsoft.Json;


namespace ObmeNia
{
    /// <summary>
    /// Request for everything shown when an item is picked on a document line. The document context
    /// comes from branch, party, division, voucher, currency and the rate and discount categories,
    /// and the line comes from item, sub item, UPC, warehouse and parent detail. Only part of this
    /// reaches the posting ledger lookup, through GetInputFor_GetPostingGL.
    /// </summary>
    [DataContract]
    public class LANRERIAInputFor_GetItemInfo
    {
        [DataMember]
        public LANRERIAMenuMaster EntryType;
        [DataMember]
        public string EffectiveFrom;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public string VoucherID;

        [DataMember]
        public string CurrencyID;
        [DataMember]
        public string RateListID;
        [DataMember]
        public string PriceCategoryID;
        [DataMember]
        public string DiscountCategoryID;
        [DataMember]
        public bool ApplyMinRate;
        [DataMember]
        public LANRERIAServiceInOutType ServiceInOutType;
        [DataMember]
        public LANRERIAMaterialIssueMode IssueMode;
        [DataMember]
        public int RITag;
        [DataMember]
        public string ParentDetailID;
        [DataMember]
        public string ItemID;
        [DataMember]
        public double ParentDocRate;
        [DataMember]
        public string WarehouseID;
        [DataMember]
        public string SubItemID;
        [DataMember]
        public string UPCID;
        [DataMember]
        public LANRERIAWebAttributes SDAttribute;
        [DataMember]
        public string TaxCodeID;


        /// <summary>
        /// IsRequired = false is already the DataMember default, so these members may be left out
        /// of the payload without error. When they are missing, DataContractSerializer leaves them
        /// null, because it does not run the constructor below.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ProjectID;
        [DataMember(IsRequired = false)]
        public LANRERIAOutputFor_GetItemRate LastRateFromGrid;

        [DataMember(IsRequired = false)]
        public string SizeID;
        /// <summary>
        /// Size WiseQty for PM(i.e Advertisement and Announcement)
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<LANRERIAInputFor_GetItemInfo_SizeQty> lstSizeWiseQty;
        /// <summary>
        /// Creates the attribute object, the size list and the last rate holder up front, so a
        /// request built in code can set their fields or add sizes without a null check. A
        /// deserialized instance has them only if the payload carried them.
        /// </summary>
        public LANRERIAInputFor_GetItemInfo()
        {
            SDAttribute = new LANRERIAWebAttributes();
            lstSizeWiseQty = new List<LANRERIAInputFor_GetItemInfo_SizeQty>();
            LastRateFromGrid = new LANRERIAOutputFor_GetItemRate();
        }
        /// <summary>
        /// Copies eight fields (branch, division, entry type, item, party, project, tax code and
        /// warehouse) into a new posting ledger request. Sub party, voucher, currency, rate
        /// categories and attributes are not carried over. Each call builds a fresh object, so
        /// reassigning its fields afterwards leaves this request unchanged.
        /// </summary>
        public LANRERIAInputFor_GetPostingGL GetInputFor_GetPostingGL()
        {
            return new LANRERIAInputFor_GetPostingGL()
            {
                BranchID = BranchID,
                DivisionID = DivisionID,
                EntryType = EntryType,
                ItemID = ItemID,
                PartyID = PartyID,
                ProjectID = ProjectID,
                TaxCodeID = TaxCodeID,
                WarehouseID = WarehouseID,
            };
        }

        #region Nested class/es
        /// <summary>
        /// One size and the quantity entered for it. A line can carry several of these in
        /// lstSizeWiseQty, each with its own SizeID.
        /// </summary>
        [DataContract]
        public class LANRERIAInputFor_GetItemInfo_SizeQty
        {
            [DataMember]
            public string SizeID;
            [DataMember]
            public double Qty;
        }
        #endregion
    }


    /// <summary>
    /// Request for the component list of a finished item. SubDet1ID to SubDet10ID give up to ten
    /// sub-detail slots of the finished item, and FinishQty is the finished quantity the request is
    /// made for. The class has no constructor, so every string is null and every number is 0 until
    /// it is set.
    /// </summary>
    [DataContract]
    public class LANRERIAWebInputForBillOfMaterial
    {
        [DataMember]
        public LANRERIAMenuMaster EntryType;
        [DataMember]
        public LANRERIAMobileIssueMode IssueToWIPMode;
        [DataMember]
        public string ItemID;
        [DataMember]
        public string SubItemID;
        [DataMember]
        public string UPCID;
        [DataMember]
        public string SubDet1ID;
        [DataMember]
        public string SubDet2ID;
        [DataMember]
        public string SubDet3ID;
        [DataMember]
        public string SubDet4ID;
        [DataMember]
        public string SubDet5ID;
        [DataMember]
        public string SubDet6ID;
        [DataMember]
        public string SubDet7ID;
        [DataMember]
        public string SubDet8ID;
        [DataMember]
        public string SubDet9ID;
        [DataMember]
        public string SubDet10ID;
        [DataMember]
        public double FinishQty;
        [DataMember]
        public BOMType Type;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string WarehouseID;
        [DataMember]
        public string TaxCodeID;
        [DataMember]
        public string VoucherID;
        [DataMember]
        public string ProdOrderDetailID;

        [DataMember]
        public bool Recursive;
        [DataMember]
        public string BOMID;
        [DataMember]
        public string VoucherDate;
    }

    /// <summary>
    /// Request for the components and serial numbers of one production order detail, identified by
    /// PODetailID, with the quantity, line and target start date it is run for.
    /// </summary>
    [DataContract]
    public class LANRERIAWebInputBOMSerialDetail_MobPrdExecutionOrder
    {
        [DataMember]
        public string BranchID;
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public string VoucherID;
        [DataMember]
        public string VDate;
        [DataMember]
        public string WarehouseID;
        [DataMember]
        public double Qty;
        [DataMember]
        public string PODetailID;
        [DataMember]
        public string ItemID;
        [DataMember]
        public string LineID;
        [DataMember]
        public string TargetStartDate;
        [DataMember]
        public double ExtraLabelPer;
    }

    /// <summary>
    /// Response that pairs the component list with the serial numbers produced for the same
    /// request.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBOMSerialDetail_MobPrdExecutionOrder
    {
        [DataMember]
        public List<LANRERIAWebBillOfMaterial> lstBOM;

        [DataMember]
        public List<LANRERIAWebSerialDetail_MobPrdExecutionOrder> lstSerialDetail;

        /// <summary>
        /// Both lists start empty rather than null, so a consumer that builds this in code can add
        /// to them or loop over them at once.
        /// </summary>
        public LANRERIAWebBOMSerialDetail_MobPrdExecutionOrder()
        {
            lstBOM = new List<LANRERIAWebBillOfMaterial>();
            lstSerialDetail = new List<LANRERIAWebSerialDetail_MobPrdExecutionOrder>();
        }
    }

    /// <summary>
    /// One serial number held both in parts (Prefix, SerialNoDate and the numeric SerialNo) and as
    /// the whole text in CombinedSerialNo. Nothing here builds the combined text, so whoever fills
    /// the object must keep it in step with the parts.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSerialDetail_MobPrdExecutionOrder
    {
        [DataMember]
        public string Prefix;
        [DataMember]
        public string SerialNoDate;
        [DataMember]
        public int SerialNo;
        [DataMember]
        public string CombinedSerialNo;
    }


    /// <summary>
    /// Stores ItemID, SubItemID etc and Qty needed for Finished product(Qty) from Raw 
    /// </summary>
    [DataContract]
    public class LANRERIAWebBillOfMaterial
    {
        [DataMember]
        public int Sequence;
        [DataMember]
        public IDName Group;
        [DataMember]
        public IDName SubGroup;
        [DataMember]
        public IDName Item;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public IDName Unit;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public string SubItemCode;
        [DataMember]
        public IDName UPC;
        [DataMember]
        public List<IDName> SubDetailAttribute;
        [DataMember]
        public IDName AlternateItemFor;
        [DataMember]
        public string ComponentID;
        [DataMember]
        public string PODetailID; //component's podetail id
        [DataMember]
        public double Qty;
        [DataMember]
        public double AvailableQty;
        [DataMember]
        public double Factor;
        [DataMember]
        public double GPackQuantity; //user can enter Qty in gpack
        [DataMember]
        public double PackQuantity;
        [DataMember]
        public LANRERIALedger InventoryLedger;
        [DataMember]
        public IDName ParentItem;
        [DataMember]
        public string ParentUnitID;
        [DataMember]
        public IDName ParentSubItem;
        [DataMember]
        public double ParentQty;
        [DataMember]
        public int LeadDays;
        [DataMember]
        public double ItemRate;

        /// <summary>
        /// Every IDName member and the attribute list start as empty objects, so callers can set
        /// .id or add attributes directly. InventoryLedger and the code strings are left null, and
        /// the numeric fields are left at 0.
        /// </summary>
        public LANRERIAWebBillOfMaterial()
        {
            Group = new IDName();
            SubGroup = new IDName();
            Item = new IDName();
            Unit = new IDName();
            SubItem = new IDName();
            UPC = new IDName();
            AlternateItemFor = new IDName();
            ParentItem = new IDName();
            ParentSubItem = new IDName();
            SubDetailAttribute = new List<IDName>();
        }
    }
    #region

    /// <summary>
    /// Unit, print name and display settings for an item on a voucher line.
    /// </summary>
    [DataContract]
    public class LANRERIAOutputFor_GetItemProperty
    {
        [DataMember]
        public IDName DocUnit = null;

        //Needed in PO, SO With Dual Unit, then display in GPackQty & PackQty case
        [DataMember]
        public IDName GPackUnit = null;

        //Needed in PO, SO With Dual Unit, then display in GPackQty & PackQty case
        [DataMember]
        public IDName PackUnit = null;

        [DataMember]
        public string PrintName = null;
        [DataMember]
        public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty;

        /// <summary>
        /// The field initializers set null first. This constructor then replaces the three units
        /// with empty IDName objects and creates ItemUIProperty, so of the initialized members only
        /// PrintName is still null after construction.
        /// </summary>
        public LANRERIAOutputFor_GetItemProperty()
        {
            DocUnit = new IDName();
            GPackUnit = new IDName();
            PackUnit = new IDName();
            ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
        }
    }

    /// <summary>
    /// Ledger balance as a number for calculation, plus BalanceString as ready-made text for
    /// display.
    /// </summary>
    [DataContract]
    public class LANRERIAOutputFor_GetLedgerInfo
    {
        [DataMember]
        public double LedgerBalance;
        [DataMember]
        public string BalanceString;
    }

    /// <summary>
    /// Combined answer to an item lookup: rate and charges, posting ledgers, tax code details, and
    /// the stock balance with its minimum and reorder levels. BalanceDisplayString and ItemLastRate
    /// are text, not numbers.
    /// </summary>
    [DataContract]
    public class LANRERIAOutputFor_GetItemInfo
    {
        [DataMember]
        public LANRERIAOutputFor_GetItemRate RateAndOtherCharges;
        [DataMember]
        public LANRERIAInventoryDocPostingGL PostingGL;
        [DataMember]
        public LANRERIAItemTaxcodeInfo TaxcodeInfo;
        [DataMember]
        public string BalanceDisplayString;
        [DataMember]
        public string ItemLastRate;
        [DataMember]
        public double StockBalance;
        [DataMember]
        public double MinimumLevel;
        [DataMember]
        public double ReOrderLevel;

        /// <summary>
        /// Creates the three nested result objects so a caller can fill their fields directly. The
        /// strings stay null and the stock figures stay 0 until they are set.
        /// </summary>
        public LANRERIAOutputFor_GetItemInfo()
        {
            RateAndOtherCharges = new LANRERIAOutputFor_GetItemRate();
            PostingGL = new LANRERIAInventoryDocPostingGL();
            TaxcodeInfo = new LANRERIAItemTaxcodeInfo();
        }
    }

    /// <summary>
    /// Rate and charge figures for one item. It is used both as a lookup result and, through
    /// LastRateFromGrid, as input that carries the rate already on the grid.
    /// </summary>
    public class LANRERIAOutputFor_GetItemRate
    {
        public double Rate;

        public double MRP;

        public double MinRate;

        public double MarginalRate;

        public double Discount1;

        public double Discount2;

        public double PromotionDiscount1;

        public double CardDiscount;

        public double Cess;

        /// <summary>
        /// Misc always starts with ten slots, each 0, so code can write Misc[0] through Misc[9] by
        /// index without calling Add; an index of 10 or more throws ArgumentOutOfRangeException.
        /// The constructor assigns another ten-zero list, so every instance ends up with its own
        /// list of exactly ten entries.
        /// </summary>
        public List<double> Misc = new List<double>() { 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d };

        public LANRERIAOutputFor_GetItemRate()
        {
            Misc = new List<double>() { 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d };
        }

    }
    #endregion

    #region Helper class for New Edit Delete Log
    /// <summary>
    /// Input for logging that a voucher was created, edited or deleted. It names the voucher by ID,
    /// type, combined number and date, and DisplayJSON carries the shown content as one string.
    /// </summary>
    public class LANRERIAInputFor_NewEditDeleteLog
    {
        public string VID;
        public LANRERIAMenuMaster VType;
        public string CombineVoucherNumber;
        public string VDate;
        public string BranchID;
        public string DivisionID;
        public string DisplayJSON;
    }
    #endregion

    #region Helper class for Save Attachment
    public class LANRERIAInputFor_SaveAttachment
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string CombineVoucherNumber;
        public string VDate;
        public List<LANRERIAWebAttachmentInfo> AttachmentDetail;

        /// <summary>
        /// AttachmentDetail starts empty, so attachments can be added without first assigning a
        /// list.
        /// </summary>
        public LANRERIAInputFor_SaveAttachment()
        {
            AttachmentDetail = new List<LANRERIAWebAttachmentInfo>();
        }
    }
    #endregion

    #region Helper class for Save In RawFinish
    /// <summary>
    /// Input for saving raw and finished item information per voucher line. Detail has no
    /// initializer, so a caller must assign a list before adding lines.
    /// </summary>
    public class LANRERIAInputFor_SaveInRawFinish
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public LANRERIAWebVoucherNumberInfo VNo;
        public List<LANRERIAInputFor_SaveInRawFinish_ItemInfo> Detail;
    }

    /// <summary>
    /// Links one line ID to its raw or finished item information.
    /// </summary>
    public class LANRERIAInputFor_SaveInRawFinish_ItemInfo
    {
        public string ID;
        public LANRERIAWebRawFinishInfo RawFinInfo;
    }
    #endregion

    #region Helper class for Save Multi Detail
    /// <summary>
    /// Input for saving multiple detail rows under each item line of a voucher.
    /// </summary>
    public class LANRERIAInputFor_SaveInMultiDetail
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public LANRERIAWebVoucherNumberInfo VNo;
        public List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo> lstDetail;

        /// <summary>
        /// Copies the voucher identity from the common transaction info. CommonInfo, its Branch and
        /// its Division must not be null, because their id values are read here. VNo is a new
        /// instance filled through CopyFrom rather than CommonInfo.VNo itself, so the two objects
        /// hold separate VNo instances. lstDetail stays null until the caller assigns it.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail(LANRERIAWebTransactionCommonInfo CommonInfo)
        {
            VType = CommonInfo.VType;
            VID = CommonInfo.ID;
            BranchID = CommonInfo.Branch.id;
            DivisionID = CommonInfo.Division.id;
            VDate = CommonInfo.VDate;
            VNo = new LANRERIAWebVoucherNumberInfo();
            VNo.CopyFrom(CommonInfo.VNo);
        }
    }

    /// <summary>
    /// One item line with its own list of multi-detail rows. parentDetailID ties it to a parent
    /// line when there is one.
    /// </summary>
    public class LANRERIAInputFor_SaveInMultiDetail_ItemInfo
    {
        public string ID;
        public string ItemID;
        public string SubItemID;
        public string UPCID;
        public string parentDetailID;
        public List<LANRERIAWebDocMultiDetail> lstMultiDetail;
    }
    #endregion

    #region Helper Class for ConversionRate
    /// <summary>
    /// ConvRate is one value for the whole voucher, while lstDetail holds the per-line extension
    /// data.
    /// </summary>
    public class LANRERIAInputFor_SaveInDocumentDetailExtin
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public double ConvRate;
        public List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo> lstDetail;
    }

    /// <summary>
    /// Header values needed to save a secondary sales record: voucher identity, GST type, party and
    /// combined voucher number.
    /// </summary>
    public class LANRERIAInputFor_SaveInSecondarySales
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public SalesGSTType GSTType;
        public string PartyID;
        public string CombinedVNo;
    }

    /// <summary>
    /// Voucher identity plus the provisional expense entries to save with it. The list is not
    /// initialized here.
    /// </summary>
    public class LANRERIAInputFor_SaveInProvisionalExpense
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public List<LANRERIAWebProvisionalExpenseInfo> ProvisionalExpenseList;
    }

    /// <summary>
    /// Per-line extension, custom field and billing figures to be saved for one document line.
    /// </summary>
    public class LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo
    {
        public string ID;
        public LANRERIAWebDocumentUDF ItemExtin;
        public LANRERIAWebAttributes ItemSDAttributes;
        public string Remark;
        public string GPackUnitID;
        public string PackUnitID;
        public string PrintName;
        public double EffectiveRate;
        public double ItemCostPrice;
        public string ExpectedDeliveryDate;
        public string DeliveryRequiredBy;
        public int UrgencyLevel;
        public string RackID;
        public string BinID;
        public LANRERIAWebDocItemDetailCustomFields ItemDetailCustomFields;
        public string UniqueSerialNo;
        public int UniqueSerialValue;
        public double TaxRate;
        public double Misc1Percent;
        public double Misc2Percent;
        public double Misc3Percent;
        public double Misc4Percent;
        public double Misc5Percent;
        public double Misc6Percent;
        public double Misc7Percent;
        public double Misc8Percent;
        public double Misc9Percent;
        public double Misc10Percent;
        public double Discount1Percent;
        public double Discount2Percent;
        public double TCSPercentage;
        public double ClaimedPercentage;
        public double AdvancePercentage;
        public double Retention1Per;
        public double Retention2Per;
        public double PromDiscount1Percent;
        public double CardDiscountPercentage;
        public double CessRate;
        public double CessValue;
        public double CGSTRate;
        public double CGSTAmount;
        public double RetentionOtherPer;
        public double SGSTRate;
        public double SGSTAmount;
        public double IGSTRate;
        public double IGSTAmount;

        /// <summary>
        /// Creates the three nested objects so a fresh instance has them before GetFromItem runs.
        /// Each GetFromItem overload then replaces ItemExtin and ItemSDAttributes, and the first
        /// overload also replaces ItemDetailCustomFields, with the line's own objects.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo()
        {
            ItemExtin = new LANRERIAWebDocumentUDF();
            ItemSDAttributes = new LANRERIAWebAttributes();
            ItemDetailCustomFields = new LANRERIAWebDocItemDetailCustomFields();
        }

        /// <summary>
        /// Copies a full document line. GPackUnit, PackUnit, Rack, Bin and BillingInfo on the line
        /// must not be null, because members are read from each of them. The custom fields,
        /// extension and attributes are assigned directly, with no Clone call as the batch helper
        /// uses.
        /// </summary>
        public void GetFromItem(LANRERIAWebDocItemDetail item_det)
        {
            this.ID = item_det.ID;
            Remark = item_det.Remark;
            GPackUnitID = item_det.GPackUnit.id;
            PackUnitID = item_det.PackUnit.id;
            PrintName = item_det.PrintName;
            EffectiveRate = item_det.EffectiveRate;
            ItemCostPrice = item_det.ItemCostPrice;
            ExpectedDeliveryDate = item_det.ExpectedDeliveryDate;
            DeliveryRequiredBy = item_det.DeliveryRequiredBy;
            UrgencyLevel = item_det.UrgencyLevel;
            RackID = item_det.Rack.id;
            BinID = item_det.Bin.id;
            UniqueSerialNo = item_det.UniqueSerialNo;
            UniqueSerialValue = item_det.UniqueSerialValue;

            ItemDetailCustomFields = item_det.ItemDetailCustomFields;
            ItemExtin = item_det.ItemExtin;
            ItemSDAttributes = item_det.ItemSDAttributes;
            // All tax, misc, discount, retention and GST figures come straight from BillingInfo,
            // with no recomputation. For example, a CGSTRate of 9 on the line is stored here as 9.
            // Because these are doubles, later edits to the line's billing info do not show up
            // here.
            TaxRate = item_det.BillingInfo.TaxRate;
            Misc1Percent = item_det.BillingInfo.Misc1Percent;
            Misc2Percent = item_det.BillingInfo.Misc2Percent;
            Misc3Percent = item_det.BillingInfo.Misc3Percent;
            Misc4Percent = item_det.BillingInfo.Misc4Percent;
            Misc5Percent = item_det.BillingInfo.Misc5Percent;
            Misc6Percent = item_det.BillingInfo.Misc6Percent;
            Misc7Percent = item_det.BillingInfo.Misc7Percent;
            Misc8Percent = item_det.BillingInfo.Misc8Percent;
            Misc9Percent = item_det.BillingInfo.Misc9Percent;
            Misc10Percent = item_det.BillingInfo.Misc10Percent;
            Discount1Percent = item_det.BillingInfo.Discount1Percent;
            Discount2Percent = item_det.BillingInfo.Discount2Percent;
            TCSPercentage = item_det.BillingInfo.TCSPercentage;
            ClaimedPercentage = item_det.BillingInfo.ClaimedPercentage;
            AdvancePercentage = item_det.BillingInfo.AdvancePercentage;
            Retention1Per = item_det.BillingInfo.Retention1Per;
            Retention2Per = item_det.BillingInfo.Retention2Per;
            PromDiscount1Percent = item_det.BillingInfo.PromDiscount1Percent;
            CardDiscountPercentage = item_det.BillingInfo.CardDiscountPercentage;
            CessRate = item_det.BillingInfo.CessRate;
            CessValue = item_det.BillingInfo.CessValue;
            CGSTRate = item_det.BillingInfo.CGSTRate;
            CGSTAmount = item_det.BillingInfo.CGSTAmount;
            RetentionOtherPer = item_det.BillingInfo.RetentionOtherPer;
            SGSTRate = item_det.BillingInfo.SGSTRate;
            SGSTAmount = item_det.BillingInfo.SGSTAmount;
            IGSTRate = item_det.BillingInfo.IGSTRate;
            IGSTAmount = item_det.BillingInfo.IGSTAmount;
        }

        /// <summary>
        /// The material-line overload copies a smaller set. Delivery dates, urgency, custom fields
        /// and every billing figure are left alone, so they keep their earlier values (0, null or
        /// the constructor's custom fields object) unless the other overload filled the same
        /// instance first.
        /// </summary>
        public void GetFromItem(LANRERIAWebDocItemMaterialDetail item_det)
        {
            this.ID = item_det.ID;
            Remark = item_det.Remark;
            GPackUnitID = item_det.GPackUnit.id;
            PackUnitID = item_det.PackUnit.id;
            PrintName = item_det.PrintName;
            EffectiveRate = item_det.EffectiveRate;
            ItemCostPrice = item_det.ItemCostPrice;
            RackID = item_det.Rack.id;
            BinID = item_det.Bin.id;
            UniqueSerialNo = item_det.UniqueSerialNo;
            UniqueSerialValue = item_det.UniqueSerialValue;
            ItemExtin = item_det.ItemExtin;
            ItemSDAttributes = item_det.ItemSDAttributes;
        }

    }
    #endregion

    #region Helper Class for Batch
    /// <summary>
    /// Input for saving batch details of a voucher against one godown. Detail is not initialized,
    /// so a list must be assigned before lines are added.
    /// </summary>
    public class LANRERIAInputFor_SaveInBatch
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string GodownID;
        public string VDate;
        public string CombinedVNo;
        public List<LANRERIAInputFor_SaveInBatchDetail> Detail;
    }

    public class LANRERIAInputFor_SaveInBatchDetail
    {
        public string ID;
        public string ItemID;
        public string SubItemID;
        public LANRERIAReceiptIssue ReceiptIssue;
        public LANRERIABatchInfo BatchInfo;

        /// <summary>
        /// BatchInfo starts as an empty object, so a helper that never goes through GetFromItem
        /// still has non-null batch information.
        /// </summary>
        public LANRERIAInputFor_SaveInBatchDetail()
        {
            BatchInfo = new LANRERIABatchInfo();
        }

        /// <summary>
        /// Item, SubItem and BatchInfo on the line must not be null. BatchInfo is taken through
        /// Clone rather than as the line's own reference, so the batch data saved here is a
        /// separate object from the line's.
        /// </summary>
        public void GetFromItem(LANRERIAWebDocItemDetail item_det)
        {
            ID = item_det.ID;
            ItemID = item_det.Item.id;
            SubItemID = item_det.SubItem.id;
            ReceiptIssue = item_det.ReceiptIssue;
            BatchInfo = item_det.BatchInfo.Clone();
        }

        /// <summary>
        /// Same copy for a material line, so both line types produce the same batch input.
        /// </summary>
        public void GetFromItem(LANRERIAWebDocItemMaterialDetail item_det)
        {
            ID = item_det.ID;
            ItemID = item_det.Item.id;
            SubItemID = item_det.SubItem.id;
            ReceiptIssue = item_det.ReceiptIssue;
            BatchInfo = item_det.BatchInfo.Clone();
        }

    }
    #endregion

    #region Helper Class for Linkage
    /// <summary>
    /// Input for saving links between this voucher's lines and the documents they come from.
    /// ParentDocumentOnUI names the parent document type chosen on screen.
    /// </summary>
    public class LANRERIAInputFor_SaveInLinkage
    {
        public LANRERIAMenuMaster VType;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public LANRERIAMenuMaster ParentDocumentOnUI;
        public LANRERIAServiceInOutType ServiceInOutType;
        public List<LANRERIAInputFor_SaveInLinkageDetail> Detail;
    }

    /// <summary>
    /// No constructor is defined, so LinkageInfo stays null until GetFromItem sets it.
    /// </summary>
    public class LANRERIAInputFor_SaveInLinkageDetail
    {
        public string ID;
        public double DocQty;
        public double GPackQty;
        public double PackQty;
        public LinkageProperty LinkageInfo;

        /// <summary>
        /// The three quantities are copied as values, while LinkageInfo is assigned by reference,
        /// unlike BatchInfo in the batch helper, which goes through Clone.
        /// </summary>
        public void GetFromItem(LANRERIAWebDocItemDetail item_det)
        {
            ID = item_det.ID;
            DocQty = item_det.DocQty;
            PackQty = item_det.PackQty;
            GPackQty = item_det.GPackQty;
            LinkageInfo = item_det.LinkageInfo;
        }

        /// <summary>
        /// Reads the same five fields as the overload above, so document and material lines produce
        /// identical linkage input.
        /// </summary>
        public void GetFromItem(LANRERIAWebDocItemMaterialDetail item_det)
        {
            ID = item_det.ID;
            DocQty = item_det.DocQty;
            PackQty = item_det.PackQty;
            GPackQty = item_det.GPackQty;
            LinkageInfo = item_det.LinkageInfo;
        }
    }
    #endregion

    #region Helper Class for TDS
    /// <summary>
    /// Input for saving the TDS detail of one voucher line. It carries the GL and SL ledgers, the
    /// party and sub party, and the conversion rate of the voucher.
    /// </summary>
    public class LANRERIAInputFor_SaveInTDSDetail
    {
        [DataMember]
        public string VID;
        [DataMember]
        public string VDate;
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string DetailID;
        [DataMember]
        public string GLID;
        [DataMember]
        public string SLID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public string CombineVoucherNumber;
        [DataMember]
        public double ConvRate;
    }
    #endregion

    #region Helper Class for Finance Document Extensibility
    /// <summary>
    /// Extension attributes of a finance document's ledger, keyed by voucher type, ID, branch,
    /// division and date. No constructor is defined, so DocLedgerAttributes is null until it is
    /// assigned.
    /// </summary>
    public class LANRERIAInputFor_SaveInFinanceDocumentExtin
    {
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public string VID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string VDate;
        [DataMember]
        public LANRERIAWebAttributes DocLedgerAttributes;
    }

    #endregion
}
