/*
 * Defines serializable data contracts for three things: one material line of an inventory
 * document, the point-of-sale values of an item line, and the input bundle used to validate item
 * lines. A material line starts with its nested objects already created. After deserialization it
 * is repaired by SetDefaultValuesAndCleanData, and it is checked by IsValid, which reads Item and
 * DocUnit directly and so expects that repair to have run. GetFullClass and CopyFrom convert
 * between the material line and LANRERIAWebDocItemDetail, copying identifier values but sharing
 * several nested objects. The Clone methods copy through a JSON round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One material row of an inventory document. Every public field is a data member, so the field
    /// list defines the serialized shape and renaming a field changes what is exchanged.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDocItemMaterialDetail : TORLANIAWebClass
    {        
        [DataMember]
        public int Sequence;

        [DataMember]
        public string ID;

        [DataMember]
        public LANRERIAReceiptIssue ReceiptIssue;

        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public IDName UPC;
        [DataMember]
        public IDName Rack;
        [DataMember]
        public IDName Bin;
        [DataMember]
        public IDName Godown;

        [DataMember]
        public string Remark;
        [DataMember]
        public string PrintName;
        [DataMember]
        public string UniqueSerialNo;
        [DataMember]
        public int UniqueSerialValue;
        [DataMember]
        public double DocQty;
        [DataMember]
        public double StkQty;
        [DataMember]
        public LANRERIATelrerexRateCalculateOn RateCalculateOn;
        [DataMember]
        public double GPackQty;
        [DataMember]
        public double PackQty;
        [DataMember]
        public double Rate; 
        [DataMember]
        public double Amount;
        [DataMember]
        public double MRP; 
        [DataMember]
        public double MRPValue;
        [DataMember]
        public double GrossWt; 
        [DataMember]
        public double TareWt;  
        [DataMember]
        public double NetWt;
        [DataMember(IsRequired = false)]
        public double ShortExcess;
        [DataMember(IsRequired = false)]
        public double BilledQty;

        [DataMember]
        public LANRERIAInventoryDocPostingGL LineLevelPostingGL;

        [DataMember]
        public double EffectiveRate;
        [DataMember]
        public double ItemCostPrice;

        [DataMember]
        public LinkageProperty LinkageInfo;

        [DataMember]
        public LANRERIABatchInfo BatchInfo;

        [DataMember]
        public LANRERIAWebDocumentUDF ItemExtin;

        [DataMember]
        public LANRERIAWebAttributes ItemSDAttributes;

        [DataMember]
        public List<LANRERIAWebDocMultiDetail> MultiDetail;

        [DataMember]
        public IDName DocUnit;

        [DataMember]
        public List<LANRERIABatchInfo> OpeningBatchDetail;

        [DataMember]
        public IDName GPackUnit;

        [DataMember]
        public IDName PackUnit;

        [DataMember]
        public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty;
        
        [DataMember]
        public LANRERIADocumentStatus RowStatus;

        [DataMember]
        public LANRERIAWebDocItemDetailCustomFields ItemDetailCustomFields;

        /// <summary>
        /// Creates the identifier, list and nested members up front so that GetItemString,
        /// GetFullClass, CopyFrom and IsValid can dereference them on a freshly built row without
        /// null checks.
        /// </summary>
        public LANRERIAWebDocItemMaterialDetail()
        {
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.UPC = new IDName();
            this.Rack = new IDName();
            this.Bin = new IDName();
            this.Godown = new IDName();
            this.DocUnit = new IDName();
            this.GPackUnit = new IDName();
            this.PackUnit = new IDName();
            this.ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            this.OpeningBatchDetail = new List<LANRERIABatchInfo>();
            this.BatchInfo = new LANRERIABatchInfo();
            this.LineLevelPostingGL = new LANRERIAInventoryDocPostingGL();
            this.LinkageInfo = new LinkageProperty();
            this.ItemExtin = new LANRERIAWebDocumentUDF();
            this.ItemSDAttributes = new LANRERIAWebAttributes();
            this.MultiDetail = new List<LANRERIAWebDocMultiDetail>();
            this.ItemDetailCustomFields = new LANRERIAWebDocItemDetailCustomFields();
        }
        public LANRERIAWebDocItemMaterialDetail Clone()
        {
            // Deep copy made by serializing to JSON and reading it back, so the copy shares no
            // nested object or list with the original. Each call pays for a full serialization,
            // and only what the JSON conversion carries survives.
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocItemMaterialDetail), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocItemMaterialDetail;
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Replaces null members with fresh empty objects, as happens when deserialized data omits
        /// them, and leaves any existing object in place. It then cascades into LinkageInfo,
        /// ItemExtin, ItemSDAttributes and ItemDetailCustomFields so their own members get filled
        /// too.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Item == null)
                this.Item = new IDName();
            if (this.BatchInfo == null)
                this.BatchInfo = new LANRERIABatchInfo();
            if (this.SubItem == null)
                this.SubItem = new IDName();
            if (this.UPC == null)
                this.UPC = new IDName();
            if (this.Rack == null)
                this.Rack = new IDName();
            if (this.Bin == null)
                this.Bin = new IDName();
            if (this.OpeningBatchDetail == null)
                this.OpeningBatchDetail = new List<LANRERIABatchInfo>();
            if (this.DocUnit == null)
                this.DocUnit = new IDName();
            if (this.GPackUnit == null)
                this.GPackUnit = new IDName();
            if (this.PackUnit == null)
                this.PackUnit = new IDName();
            if (this.ItemUIProperty == null)
                this.ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            if (this.Godown == null)
                this.Godown = new IDName();
            if (this.LinkageInfo == null)
                this.LinkageInfo = new LinkageProperty();
            // Must stay after the null check just above, otherwise the cascade could run on a null
            // LinkageInfo. The same order is kept for the three nested cleanups that follow.
            this.LinkageInfo.SetDefaultValuesAndCleanData();
            if (this.MultiDetail == null)
                this.MultiDetail = new List<LANRERIAWebDocMultiDetail>();
            if (this.ItemExtin == null)
                this.ItemExtin = new LANRERIAWebDocumentUDF();
            this.ItemExtin.SetDefaultValuesAndCleanData();
            if (this.ItemSDAttributes == null)
                this.ItemSDAttributes = new LANRERIAWebAttributes();
            this.ItemSDAttributes.SetDefaultValuesAndCleanData();
            if (this.ItemDetailCustomFields == null)
                this.ItemDetailCustomFields = new LANRERIAWebDocItemDetailCustomFields();
            this.ItemDetailCustomFields.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Checks three rules in order and returns the first failure together with its sub-error
        /// code: Item needs a valid GUID id, then DocUnit does, then DocQty must be non-zero.
        /// Success comes back with an empty message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(Item.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item Cannot be left blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank);
            }

            if (!LANRERIAValidateData.IsValidGUID(DocUnit.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Unit Cannot be left blank", LANRERIASubErrorCode.Unit_Cannot_Left_Blank);
            }

            // Only a value of exactly zero fails, so a negative quantity such as -3 passes this
            // check.
            if (LANRERIAConvert.ToDouble(DocQty) == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Quantity cannot be zero", LANRERIASubErrorCode.Qty_Cannot_be_Zero);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success,"");
        }
        #region helper

        /// <summary>
        /// Maps a 1-based index to Attribute1 through Attribute10 of ItemSDAttributes and returns
        /// that same object, so changing the result changes the row. ItemSDAttributes must be
        /// non-null.
        /// </summary>
        public IDName GetAttributeValue(Int32 Index)
        {
            switch (Index)
            {
                case 1:
                    return this.ItemSDAttributes.Attribute1;
                case 2:
                    return this.ItemSDAttributes.Attribute2;
                case 3:
                    return this.ItemSDAttributes.Attribute3;
                case 4:
                    return this.ItemSDAttributes.Attribute4;
                case 5:
                    return this.ItemSDAttributes.Attribute5;
                case 6:
                    return this.ItemSDAttributes.Attribute6;
                case 7:
                    return this.ItemSDAttributes.Attribute7;
                case 8:
                    return this.ItemSDAttributes.Attribute8;
                case 9:
                    return this.ItemSDAttributes.Attribute9;
                case 10:
                    return this.ItemSDAttributes.Attribute10;
            }

            // Reached for any index outside 1 to 10, such as 0 or 11. A new empty IDName is built
            // on every call, so it belongs to nothing and is never shared.
            return new IDName();
        }
        public void SetAttributeValue(Int32 Index, IDName Value)
        {
            // Writes through whatever GetAttributeValue returns. With an index outside 1 to 10 the
            // value lands in a detached IDName and the row stays unchanged.
            this.GetAttributeValue(Index).SetValue(Value);
        }
        /// <summary>
        /// Joins 13 ids with '|' (12 separators) in the fixed order Item, SubItem, UPC, then
        /// Attribute1 to Attribute10. Rows whose 13 ids are equal therefore produce equal strings.
        /// Every one of these objects must be non-null.
        /// </summary>
        public string GetItemString()
        {
            return this.Item.id + "|" + this.SubItem.id  + "|" + this.UPC.id +
                   "|" + this.ItemSDAttributes.Attribute1.id + "|" + this.ItemSDAttributes.Attribute2.id + "|" + this.ItemSDAttributes.Attribute3.id + 
                   "|" + this.ItemSDAttributes.Attribute4.id + "|" + this.ItemSDAttributes.Attribute5.id + "|" + this.ItemSDAttributes.Attribute6.id +  
                   "|" + this.ItemSDAttributes.Attribute7.id + "|" + this.ItemSDAttributes.Attribute8.id + "|" + this.ItemSDAttributes.Attribute9.id + 
                   "|" + this.ItemSDAttributes.Attribute10.id;
        }
        /// <summary>
        /// Builds the full item-detail class from this row. Identifier fields are copied with
        /// SetValue into the target's own IDName objects and ItemUIProperty is cloned. LinkageInfo,
        /// ItemExtin, ItemSDAttributes, ItemDetailCustomFields, MultiDetail and OpeningBatchDetail
        /// are assigned by reference, so editing them through either object changes both.
        /// </summary>
        public LANRERIAWebDocItemDetail GetFullClass()
        {
            LANRERIAWebDocItemDetail mat = new LANRERIAWebDocItemDetail();

            mat.Sequence = this.Sequence;
            mat.ID = this.ID;
            mat.ReceiptIssue = this.ReceiptIssue;
            mat.Item.SetValue(this.Item);
            mat.SubItem.SetValue(this.SubItem);
            mat.UPC.SetValue(this.UPC);
            mat.Rack.SetValue(this.Rack);
            mat.Bin.SetValue(this.Bin);
            mat.Godown.SetValue(this.Godown);
            mat.Remark = this.Remark;
            mat.PrintName = this.PrintName;
            mat.UniqueSerialNo = this.UniqueSerialNo;
            mat.UniqueSerialValue = this.UniqueSerialValue;
            mat.DocQty = this.DocQty;
            mat.StkQty = this.StkQty;
            mat.RateCalculateOn = this.RateCalculateOn;
            mat.GPackQty = this.GPackQty;
            mat.PackQty = this.PackQty;
            mat.Rate = this.Rate;
            mat.Amount = this.Amount;
            mat.MRP = this.MRP;
            mat.MRPValue = this.MRPValue;
            mat.GrossWt = this.GrossWt;
            mat.TareWt = this.TareWt;
            mat.NetWt = this.NetWt;
            mat.ShortExcess = this.ShortExcess;
            mat.BilledQty = this.BilledQty;
            mat.EffectiveRate = this.EffectiveRate;
            mat.ItemCostPrice = this.ItemCostPrice;
            mat.RowStatus = this.RowStatus;
            mat.DocUnit.SetValue(this.DocUnit);
            mat.GPackUnit.SetValue(this.GPackUnit);
            mat.PackUnit.SetValue(this.PackUnit);
            mat.LineLevelPostingGL = this.LineLevelPostingGL;
            mat.LinkageInfo = this.LinkageInfo;
            mat.ItemExtin = this.ItemExtin;
            mat.ItemSDAttributes = this.ItemSDAttributes;
            mat.MultiDetail = this.MultiDetail;          
            mat.OpeningBatchDetail = this.OpeningBatchDetail;
            mat.ItemDetailCustomFields = this.ItemDetailCustomFields;
            // Cloned rather than shared, so UI flags changed on the full class do not flow back to
            // this row. ItemUIProperty must be non-null here.
            mat.ItemUIProperty = this.ItemUIProperty.Clone();
            return mat;
        }
        /// <summary>
        /// Reverse of GetFullClass: copies the full class into this row with the same split between
        /// SetValue copies, a cloned ItemUIProperty and shared nested objects and lists.
        /// ItemFullClass and its ItemUIProperty must be non-null, and this row's IDName members
        /// must exist because SetValue is called on them.
        /// </summary>
        public void CopyFrom(LANRERIAWebDocItemDetail ItemFullClass)
        {
            this.ID = ItemFullClass.ID;

            this.Item.SetValue(ItemFullClass.Item);
            this.SubItem.SetValue(ItemFullClass.SubItem);
            this.ItemUIProperty = ItemFullClass.ItemUIProperty.Clone();

            this.UPC.SetValue(ItemFullClass.UPC);

            // After this line ItemSDAttributes is the full class's own object, so later
            // SetAttributeValue calls on this row also change the full class.
            this.ItemSDAttributes = ItemFullClass.ItemSDAttributes;

            this.DocUnit.SetValue(ItemFullClass.DocUnit);
            this.GPackUnit.SetValue(ItemFullClass.GPackUnit);
            this.PackUnit.SetValue(ItemFullClass.PackUnit);

            this.DocQty = ItemFullClass.DocQty;
            this.PackQty = ItemFullClass.PackQty;
            this.GPackQty = ItemFullClass.GPackQty;
            this.BilledQty = ItemFullClass.BilledQty;
            this.StkQty = ItemFullClass.StkQty;
            this.Rate = ItemFullClass.Rate;
            this.Amount = ItemFullClass.Amount;
            this.Rack.SetValue(ItemFullClass.Rack);
            this.Bin.SetValue(ItemFullClass.Bin);
            this.EffectiveRate = ItemFullClass.EffectiveRate;
            this.Godown.SetValue(ItemFullClass.Godown);


            this.GrossWt = ItemFullClass.GrossWt;

            this.ItemCostPrice = ItemFullClass.ItemCostPrice;           

            this.ItemDetailCustomFields = ItemFullClass.ItemDetailCustomFields;
            this.ItemExtin = ItemFullClass.ItemExtin;
            this.LineLevelPostingGL = ItemFullClass.LineLevelPostingGL;
            this.LinkageInfo = ItemFullClass.LinkageInfo;

            this.MRP = ItemFullClass.MRP;

            this.MRPValue = ItemFullClass.MRPValue;

            this.MultiDetail = ItemFullClass.MultiDetail;
            
            this.NetWt = ItemFullClass.NetWt;
                        
            this.PrintName = ItemFullClass.PrintName;
                        
            this.RateCalculateOn = ItemFullClass.RateCalculateOn;
            
            this.ReceiptIssue = ItemFullClass.ReceiptIssue;
                        
            this.Remark = ItemFullClass.Remark;
                        
            this.RowStatus = ItemFullClass.RowStatus;
                        
            this.Sequence = ItemFullClass.Sequence;
                        
            this.ShortExcess = ItemFullClass.ShortExcess;
                        
            this.TareWt = ItemFullClass.TareWt;
                        
            this.UniqueSerialNo = ItemFullClass.UniqueSerialNo;
                        
            this.UniqueSerialValue = ItemFullClass.UniqueSerialValue;
           
        }

        #endregion

    }

    /// <summary>
    /// POS-only values kept for an item line, such as the sale mode, row type, campaign and applied
    /// promotions. Each member is declared with IsRequired = false.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDocItemDetail_POS
    {
        [DataMember(IsRequired = false)]
        public FCAPOSSaleMode POSSalesReturn;
        [DataMember(IsRequired = false)]
        public FCAPOSRowType POSRowType;
        [DataMember(IsRequired = false)]
        public IDName POSKittyType;
        [DataMember(IsRequired = false)]
        public IDName Campaign;
        [DataMember(IsRequired = false)]
        public string POSAgainstInvoice;
        [DataMember(IsRequired = false)]
        public double MarkDownDifference;
        [DataMember(IsRequired = false)]
        public double PromotionAppliedValue;
        [DataMember(IsRequired = false)]
        public List<clsPromotionInfo> PromotionApplied;

        public LANRERIAWebDocItemDetail_POS()
        {
            this.POSKittyType = new IDName();
            this.Campaign = new IDName();
            this.PromotionApplied = new List<clsPromotionInfo>();
        }

        public LANRERIAWebDocItemDetail_POS Clone()
        {
            // Uses the same JSON round-trip copy as the material row, so the PromotionApplied
            // entries are copied rather than shared.
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocItemDetail_POS), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocItemDetail_POS;
        }

        /// <summary>
        /// Restores the two IDName members when deserialized data left them null and keeps existing
        /// ones.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.POSKittyType == null)
                this.POSKittyType = new IDName();
            if (this.Campaign == null)
                this.Campaign = new IDName();
        }
    }
    /// <summary>
    /// Request bundle for validating item lines. It carries the edited row, the full list of rows,
    /// whether the edit came from the grid and which row was clicked, plus voucher context such as
    /// type, date, branch, godown, party, currency and division.
    /// </summary>
    [DataContract]
    public class LANRERIAValidateItemDetailInput
    {
        [DataMember]
        public LANRERIAWebDocItemDetail Detail;
        [DataMember]
        public List<LANRERIAWebDocItemDetail> ListDetail;
        [DataMember]
        public bool IsGridEdit;
        [DataMember]
        public int ClickedRowSequence; 
        [DataMember]
        public string VoucherID; 
        [DataMember]
        public string VoucherDate; 
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public InvoiceType InvType;
        [DataMember]
        public LANRERIAMenuMaster DynamicParentType;
        [DataMember]
        public LANRERIAMakeTo MakeTo;
        [DataMember]
        public FCAWebCounterMasterInfo CounterProperty;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string GodownID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public string CurrencyID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public string DivisionID;

        public LANRERIAValidateItemDetailInput()
        {
        }

        /// <summary>
        /// Seeds the voucher context from the common transaction info: ID, date, type, branch id
        /// and division id. Every other field keeps its default, and CommonInfo.Branch and
        /// CommonInfo.Division must be non-null.
        /// </summary>
        public LANRERIAValidateItemDetailInput(LANRERIAWebTransactionCommonInfo CommonInfo)
        {
            this.VoucherID = CommonInfo.ID;
            this.VoucherDate = CommonInfo.VDate;
            this.VType = CommonInfo.VType;
            this.BranchID = CommonInfo.Branch.id;
            this.DivisionID = CommonInfo.Division.id;

        }
    }

   
}
