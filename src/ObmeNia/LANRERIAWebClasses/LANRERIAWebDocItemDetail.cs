/*
 * Defines the serializable records for one document line and its supporting data: the line with
 * nested work-order and tax-ledger types, per-line custom fields, bill-adjustment rows with a
 * rate-and-amount breakdown, and linkage records pointing a line at a source voucher. Most types
 * pair a constructor that fills reference members with empty instances with a
 * SetDefaultValuesAndCleanData method that puts those instances back when they are null, as
 * happens after a data contract deserializer skips constructors.
 * LANRERIAWebDocItemDetail.SetDefaultValuesAndCleanData cascades into the nested members' own
 * versions of that method. IsValid reads Item.id and DocUnit.id directly, so that cleanup has to
 * run before it. Clone methods copy through a JSON round trip in LANRERIAConvert.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One serializable document line. Quantities (DocQty, StkQty, PackQty, GPackQty), pricing
    /// (Rate, Amount, MRP, EffectiveRate) and weights are plain doubles that this class never
    /// derives from each other; only IsValid compares any of them.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebDocItemDetail : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public int Sequence;
        [DataMemberAttribute]
        public String ID;
        [DataMemberAttribute]
        public LANRERIAReceiptIssue ReceiptIssue;
        [DataMemberAttribute]
        public LANRERIAWebDocItemDetail_POS POSInfo;
        [DataMemberAttribute]
        public IDName Item;
        [DataMemberAttribute]
        public IDName SubItem;
        [DataMemberAttribute]
        public IDName UPC;
        [DataMemberAttribute]
        public IDName Rack;
        [DataMemberAttribute]
        public IDName Bin;
        [DataMemberAttribute]
        public IDName Godown;
        [DataMemberAttribute(IsRequired = false)]
        public IDName Salesman;
        [DataMemberAttribute]
        public String Remark;
        [DataMemberAttribute]
        public String PrintName;
        [DataMemberAttribute]
        public String UniqueSerialNo;
        [DataMemberAttribute]
        public Int32 UniqueSerialValue;
        /// <summary>
        /// IsValid rejects only an exact zero here; negative or fractional quantities pass.
        /// </summary>
        [DataMemberAttribute]
        public double DocQty;
        [DataMemberAttribute(IsRequired = false)]
        public double ForceCloseQty;
        [DataMemberAttribute]
        public double StkQty;
        [DataMemberAttribute]
        public List<LANRERIABatchInfo> OpeningBatchDetail;
        [DataMemberAttribute]
        public LANRERIABatchInfo BatchInfo;
        [DataMemberAttribute]
        public LANRERIATelrerexRateCalculateOn RateCalculateOn;
        [DataMemberAttribute]
        public double GPackQty;
        [DataMemberAttribute]
        public double PackQty;
        /// <summary>
        /// IsValid rejects a nonzero Rate paired with a zero Amount; a zero Rate passes with any
        /// Amount, including zero.
        /// </summary>
        [DataMemberAttribute]
        public double Rate;
        [DataMemberAttribute]
        public double Amount;
        [DataMemberAttribute]
        public LANRERIAWebBillingCharges BillingInfo;
        [DataMemberAttribute]
        public double MRP;
        [DataMemberAttribute]
        public double MRPValue;
        [DataMemberAttribute]
        public double GrossWt;
        [DataMemberAttribute]
        public double TareWt;
        [DataMemberAttribute]
        public double NetWt;
        [DataMemberAttribute(IsRequired = false)]
        public double ShortExcess;
        [DataMemberAttribute(IsRequired = false)]
        public double BilledQty;
        [DataMemberAttribute]
        public LANRERIAInventoryDocPostingGL LineLevelPostingGL;
        [DataMemberAttribute]
        public double EffectiveRate;
        [DataMemberAttribute]
        public double ItemCostPrice;
        [DataMemberAttribute]
        public LinkageProperty LinkageInfo;
        [DataMemberAttribute]
        public LANRERIAWebDocumentUDF ItemExtin;
        /// <summary>
        /// Holds Attribute1 to Attribute10, which GetAttributeValue, SetAttributeValue and
        /// GetItemString reach by position, so it must be non-null before any of them is called.
        /// </summary>
        [DataMemberAttribute]
        public LANRERIAWebAttributes ItemSDAttributes;
        [DataMemberAttribute]
        public List<LANRERIAWebDocMultiDetail> MultiDetail;
        [DataMemberAttribute]
        public IDName DocUnit;
        [DataMemberAttribute]
        public IDName GPackUnit;
        [DataMemberAttribute]
        public IDName PackUnit;
        [DataMemberAttribute]
        public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty;
        /// <summary>
        /// Nested per-line work-order data. Dates are kept as strings, so nothing here parses them
        /// or checks their range, and Manager is the only member that needs defaulting.
        /// </summary>
        [DataContractAttribute]
        public class LANRERIAWebDocItemDetail_WorkOrder : TORLANIAWebClass
        {
            [DataMemberAttribute]
            public String StartDate;
            [DataMemberAttribute]
            public String EndDate;
            [DataMemberAttribute]
            public IDName Manager;
            [DataMemberAttribute]
            public String CliendPO;
            [DataMemberAttribute]
            public String CliendPODate;
            [DataMemberAttribute]
            public String ProposalNo;
            public LANRERIAWebDocItemDetail_WorkOrder()
            {
                Manager = new IDName();
            }

            /// <summary>
            /// Builds the copy by serializing to JSON and reading it back, so the result shares no
            /// references with this instance; the as cast gives null instead of throwing if the
            /// conversion returns another type.
            /// </summary>
            public LANRERIAWebDocItemDetail_WorkOrder Clone()
            {
                return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocItemDetail_WorkOrder), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocItemDetail_WorkOrder;
            }

            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {                
                return null;
            }

            /// <summary>
            /// Puts back only Manager when it is null; the string members stay null if they arrived
            /// that way.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (Manager == null)
                {
                    Manager = new IDName();
                }
            }

            /// <summary>
            /// Accepts every instance; master_type is not read.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Nested per-line ledger references: twelve IDName members in GL/SL pairs, one set direct
        /// and one reverse-charge, plus two amounts that nothing in this class computes.
        /// </summary>
        [DataContractAttribute]
        public class LANRERIAWebDocItemDetailProcess : TORLANIAWebClass
        {
            [DataMemberAttribute]
            public double TaxRate;
            [DataMemberAttribute(IsRequired = false)]
            public IDName IGSTGL;
            [DataMemberAttribute(IsRequired = false)]
            public IDName IGSTSL;
            [DataMemberAttribute(IsRequired = false)]
            public IDName CGSTGL;
            [DataMemberAttribute(IsRequired = false)]
            public IDName CGSTSL;
            [DataMemberAttribute(IsRequired = false)]
            public IDName SGSTGL;
            [DataMemberAttribute(IsRequired = false)]
            public IDName SGSTSL;
            [DataMemberAttribute]
            public IDName RevChargeIGSTGL;
            [DataMemberAttribute]
            public IDName RevChargeIGSTSL;
            [DataMemberAttribute]
            public IDName RevChargeCGSTGL;
            [DataMemberAttribute]
            public IDName RevChargeCGSTSL;
            [DataMemberAttribute]
            public IDName RevChargeSGSTGL;
            [DataMemberAttribute]
            public IDName RevChargeSGSTSL;
            [DataMemberAttribute]
            public double TransportationToBePaid;
            [DataMemberAttribute]
            public double ProvisionAmount;
            /// <summary>
            /// Gives each of the twelve IDName members an empty instance, so code can read their id
            /// without first checking for null.
            /// </summary>
            public LANRERIAWebDocItemDetailProcess()
            {
                IGSTGL = new IDName();
                IGSTSL = new IDName();
                CGSTGL = new IDName();
                CGSTSL = new IDName();
                SGSTGL = new IDName();
                SGSTSL = new IDName();
                RevChargeIGSTGL = new IDName();
                RevChargeIGSTSL = new IDName();
                RevChargeCGSTGL = new IDName();
                RevChargeCGSTSL = new IDName();
                RevChargeSGSTGL = new IDName();
                RevChargeSGSTSL = new IDName();
            }

            /// <summary>
            /// Same JSON round-trip copy as the other Clone methods; only members that survive the
            /// JSON form reach the copy.
            /// </summary>
            public LANRERIAWebDocItemDetailProcess Clone()
            {
                return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocItemDetailProcess), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocItemDetailProcess;
            }

            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {       
                return null;
            }

            /// <summary>
            /// Mirrors the constructor member for member. An IDName member added to the constructor
            /// must also be added here, or a deserialized instance can keep it null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (IGSTGL == null)
                {
                    IGSTGL = new IDName();
                }

                if (IGSTSL == null)
                {
                    IGSTSL = new IDName();
                }

                if (CGSTGL == null)
                {
                    CGSTGL = new IDName();
                }

                if (CGSTSL == null)
                {
                    CGSTSL = new IDName();
                }

                if (SGSTGL == null)
                {
                    SGSTGL = new IDName();
                }

                if (SGSTSL == null)
                {
                    SGSTSL = new IDName();
                }

                if (RevChargeIGSTGL == null)
                {
                    RevChargeIGSTGL = new IDName();
                }

                if (RevChargeIGSTSL == null)
                {
                    RevChargeIGSTSL = new IDName();
                }

                if (RevChargeCGSTGL == null)
                {
                    RevChargeCGSTGL = new IDName();
                }

                if (RevChargeCGSTSL == null)
                {
                    RevChargeCGSTSL = new IDName();
                }          

                if (RevChargeSGSTGL == null)
                {
                    RevChargeSGSTGL = new IDName();
                }

                if (RevChargeSGSTSL == null)
                {
                    RevChargeSGSTSL = new IDName();
                }
            }

            /// <summary>
            /// Accepts every instance; master_type is not read.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
        /// <summary>
        /// Markup figures stored flat on the line rather than inside POSInfo; this class never
        /// computes them from Rate or MRP.
        /// </summary>
        [DataMemberAttribute]
        public double POSMarkup_MarkupPer;
        [DataMemberAttribute]
        public double POSMarkup_MarginPer;
        [DataMemberAttribute]
        public double POSMarkup_SalesRate;
        [DataMemberAttribute]
        public double POSMarkup_MRP;
        /// <summary>
        /// Delivery dates are plain strings with no parsing or validation in this class.
        /// </summary>
        [DataMemberAttribute]
        public String ExpectedDeliveryDate;
        [DataMemberAttribute]
        public String DeliveryRequiredBy;
        [DataMemberAttribute]
        public double ExtraTolerencePer;
        [DataMemberAttribute]
        public Int32 UrgencyLevel;
        [DataMemberAttribute]
        public List<LANRERIAWebOrderScheduling> SchedulingDetail;
        [DataMemberAttribute]
        public LANRERIADocumentStatus RowStatus;
        [DataMemberAttribute]
        public LANRERIAWebDocItemDetail_WorkOrder WorkOrderInfo;
        [DataMemberAttribute(IsRequired = false)]
        public LANRERIAWebRawFinishInfo RawFinishInfo;
        [DataMemberAttribute]
        public LANRERIAWebDocItemDetailProcess ItemDetailProcess;
        [DataMemberAttribute]
        public LANRERIAWebDocItemDetailCustomFields ItemDetailCustomFields;
        /// <summary>
        /// Creates an empty instance for each object and list member, so a new line can be
        /// serialized or read without null checks; string members such as ID, Remark and
        /// UniqueSerialNo stay null.
        /// </summary>
        public LANRERIAWebDocItemDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            UPC = new IDName();
            Rack = new IDName();
            Bin = new IDName();
            Godown = new IDName();
            DocUnit = new IDName();
            Salesman = new IDName();
            GPackUnit = new IDName();
            PackUnit = new IDName();
            ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            // Because IsValid consults RawFinishInfo only when it is non-null, this instance makes
            // its validation run for every line built by this constructor.
            RawFinishInfo = new LANRERIAWebRawFinishInfo();

            WorkOrderInfo = new LANRERIAWebDocItemDetail_WorkOrder();
            POSInfo = new LANRERIAWebDocItemDetail_POS();
            OpeningBatchDetail = new List<LANRERIABatchInfo>();
            BatchInfo = new LANRERIABatchInfo();
            BillingInfo = new LANRERIAWebBillingCharges();
            LineLevelPostingGL = new LANRERIAInventoryDocPostingGL();
            LinkageInfo = new LinkageProperty();
            ItemExtin = new LANRERIAWebDocumentUDF();
            ItemSDAttributes = new LANRERIAWebAttributes();
            MultiDetail = new List<LANRERIAWebDocMultiDetail>();
            SchedulingDetail = new List<LANRERIAWebOrderScheduling>();
            ItemDetailProcess = new LANRERIAWebDocItemDetailProcess();
            ItemDetailCustomFields = new LANRERIAWebDocItemDetailCustomFields();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {

            return null;
        }

        /// <summary>
        /// Replaces each member the constructor creates with a fresh instance when it is null, and
        /// keeps non-null values, including filled lists, as they are. Where a member has its own
        /// SetDefaultValuesAndCleanData, that call always comes after the null replacement, so the
        /// nested call never runs on null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Item == null)
            {
                Item = new IDName();
            }

            if (SubItem == null)
            {
                SubItem = new IDName();
            }

            if (UPC == null)
            {
                UPC = new IDName();
            }

            if (OpeningBatchDetail == null)
            {
                OpeningBatchDetail = new List<LANRERIABatchInfo>();
            }

            if (BatchInfo == null)
            {
                BatchInfo = new LANRERIABatchInfo();
            }

            if (POSInfo == null)
            {
                POSInfo = new LANRERIAWebDocItemDetail_POS();
            }
            // Cascades into POSInfo whether it was just created or arrived populated.
            POSInfo.SetDefaultValuesAndCleanData();

            if (Rack == null)
            {
                Rack = new IDName();
            }

            if (Bin == null)
            {
                Bin = new IDName();
            }

            if (DocUnit == null)
            {
                DocUnit = new IDName();
            }

            if (GPackUnit == null)
            {
                GPackUnit = new IDName();
            }

            if (Salesman == null)
            {
                Salesman = new IDName();
            }

            if (WorkOrderInfo == null)
            {
                WorkOrderInfo = new LANRERIAWebDocItemDetail_WorkOrder();
            }
            // Lets the work-order part put back its Manager reference.
            WorkOrderInfo.SetDefaultValuesAndCleanData();
            if (PackUnit == null)
            {
                PackUnit = new IDName();
            }

            if (ItemUIProperty == null)
            {
                ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            }

            if (Godown == null)
            {
                Godown = new IDName();
            }

            if (BillingInfo == null)
            {
                BillingInfo = new LANRERIAWebBillingCharges();
            }
            BillingInfo.SetDefaultValuesAndCleanData();

            if (LinkageInfo == null)
            {
                LinkageInfo = new LinkageProperty();
            }
            LinkageInfo.SetDefaultValuesAndCleanData();

            // Lists are only replaced when null; entries already inside MultiDetail and
            // SchedulingDetail are not visited or cleaned.
            if (MultiDetail == null)
            {
                MultiDetail = new List<LANRERIAWebDocMultiDetail>();
            }
            if (SchedulingDetail == null)
            {
                SchedulingDetail = new List<LANRERIAWebOrderScheduling>();
            }
            if (ItemExtin == null)
            {
                ItemExtin = new LANRERIAWebDocumentUDF();
            }
            ItemExtin.SetDefaultValuesAndCleanData();

            if (ItemSDAttributes == null)
            {
                ItemSDAttributes = new LANRERIAWebAttributes();
            }
            ItemSDAttributes.SetDefaultValuesAndCleanData();

            if (ItemDetailProcess == null)
            {
                ItemDetailProcess = new LANRERIAWebDocItemDetailProcess();
            }
            // Puts back any of the twelve ledger references inside ItemDetailProcess that are
            // null.
            ItemDetailProcess.SetDefaultValuesAndCleanData();

            if (ItemDetailCustomFields == null)
            {
                ItemDetailCustomFields = new LANRERIAWebDocItemDetailCustomFields();
            }
            ItemDetailCustomFields.SetDefaultValuesAndCleanData();

            if (RawFinishInfo == null)
            {
                RawFinishInfo = new LANRERIAWebRawFinishInfo();
            }
            // RawFinishInfo is cleaned here and later validated in IsValid, so running this method
            // first keeps that check from reading half-filled data.
            RawFinishInfo.SetDefaultValuesAndCleanData();

            if (LineLevelPostingGL == null)
            {
                LineLevelPostingGL = new LANRERIAInventoryDocPostingGL();
            }
            LineLevelPostingGL.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Runs its checks in a fixed order and returns the first failure with its sub-error code.
        /// For example, a line with a valid Item and DocUnit, DocQty 5, Rate 12.5 and Amount 0
        /// stops at the amount check and never reaches RawFinishInfo. Item and DocUnit are
        /// dereferenced directly, so if either is null this throws NullReferenceException.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (LANRERIAValidateData.IsValidGUID(Item.id) == false)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item Cannot be left blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank);
            }

            if (LANRERIAValidateData.IsValidGUID(DocUnit.id) == false)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Unit Cannot be left blank", LANRERIASubErrorCode.Unit_Cannot_Left_Blank);
            }

            // Compares the double exactly, so a leftover such as 0.0000001 from earlier arithmetic
            // counts as a nonzero quantity.
            if (DocQty == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Quantity cannot be zero", LANRERIASubErrorCode.Qty_Cannot_be_Zero);
            }


            if (Rate != 0 && Amount == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount Not properly calculated", LANRERIASubErrorCode.Amount_Not_Properly_Calculated);
            }

            LANRERIAServiceRetObject  service_res=new LANRERIAServiceRetObject(LANRERIAServiceError.Error,"Error");

            // master_type matters only here, where it is forwarded to RawFinishInfo; if
            // RawFinishInfo is null this step is skipped and the line is reported valid.
            if (RawFinishInfo != null)
            {
                service_res = RawFinishInfo.IsValid(master_type);
                if (service_res.ReturnCode != LANRERIAServiceError.Success)
                {
                    return service_res;
                }
            }         

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }


        /// <summary>
        /// Maps positions 1 to 10 onto ItemSDAttributes.Attribute1 to Attribute10 and returns the
        /// stored object itself. Any other index, such as 0 or 11, returns a new empty IDName that
        /// is not attached to the line.
        /// </summary>
        public IDName GetAttributeValue(Int32 Index)
        {
            switch(Index)
            {
                case 1:
                    {
                        return ItemSDAttributes.Attribute1;
                    }
                case 2:
                    {
                        return ItemSDAttributes.Attribute2;
                    }
                case 3:
                    {
                        return ItemSDAttributes.Attribute3;
                    }
                case 4:
                    {
                        return ItemSDAttributes.Attribute4;
                    }
                case 5:
                    {
                        return ItemSDAttributes.Attribute5;
                    }
                case 6:
                    {
                        return ItemSDAttributes.Attribute6;
                    }
                case 7:
                    {
                        return ItemSDAttributes.Attribute7;
                    }
                case 8:
                    {
                        return ItemSDAttributes.Attribute8;
                    }
                case 9:
                    {
                        return ItemSDAttributes.Attribute9;
                    }
                case 10:
                    {
                        return ItemSDAttributes.Attribute10;
                    }
                default:
                    {
                        return (new IDName());
                    }
            }
        }

        /// <summary>
        /// Changes the stored attribute through its own SetValue instead of replacing the
        /// reference. For an index outside 1 to 10 the call lands on the detached IDName from the
        /// default branch, so the line is left unchanged.
        /// </summary>
        public void SetAttributeValue(Int32 Index, IDName Value)
        {
            GetAttributeValue(Index).SetValue(Value);
        }

        /// <summary>
        /// Joins thirteen ids in a fixed order with twelve pipe separators: Item, SubItem, UPC,
        /// then Attribute1 to Attribute10. For example, ids A, B, C and 1 to 10 give
        /// "A|B|C|1|2|3|4|5|6|7|8|9|10". Empty positions keep their separators, so positions stay
        /// aligned; a null IDName among these members throws NullReferenceException.
        /// </summary>
        public string GetItemString()
        {
            return Item.id + "|" + SubItem.id + "|" + UPC.id + "|" + ItemSDAttributes.Attribute1.id + "|" + ItemSDAttributes.Attribute2.id + "|"
                   + ItemSDAttributes.Attribute3.id + "|" + ItemSDAttributes.Attribute4.id + "|" + ItemSDAttributes.Attribute5.id + "|"
                   + ItemSDAttributes.Attribute6.id + "|" + ItemSDAttributes.Attribute7.id + "|" + ItemSDAttributes.Attribute8.id + "|"
                   + ItemSDAttributes.Attribute9.id + "|" + ItemSDAttributes.Attribute10.id;
        }

        /// <summary>
        /// Copies the whole line, nested types and lists included, by a JSON round trip through
        /// LANRERIAConvert; the as cast gives null instead of throwing if the conversion returns
        /// another type.
        /// </summary>
        public LANRERIAWebDocItemDetail Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocItemDetail), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocItemDetail;
        }
    }

    /// <summary>
    /// Per-line extra fields stored flat. Only the twelve IDName members are created and put back;
    /// strings, numbers and the GarMeasurementDetail list are never created here, so code reading
    /// them must handle null.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebDocItemDetailCustomFields : TORLANIAWebClass
    {
        [DataMemberAttribute(IsRequired = false)]
        public string ProcessRemark;
        [DataMemberAttribute(IsRequired = false)]
        public int ProcessStatus;
        [DataMemberAttribute(IsRequired = false)]
        public string ProcessDate;
        [DataMemberAttribute(IsRequired = false)]
        public IDName ProcessBy;
        [DataMemberAttribute]
        public double GarProcessLoss;
        [DataMemberAttribute]
        public double GarGrossWeight;
        [DataMemberAttribute]
        public int GarRateOnGross;
        [DataMemberAttribute]
        public string GarMeasurementRemark;
        [DataMemberAttribute]
        public List<LANRERIAWebGarmentMeasurementInfo> GarMeasurementDetail;
        [DataMemberAttribute]
        public IDName CostSheet;
        [DataMemberAttribute(IsRequired = false)]
        public IDName CostSheetCurrency;
        [DataMemberAttribute]
        public IDName AssetNo;
        [DataMemberAttribute]
        public double AssetGrossValue;
        [DataMemberAttribute]
        public double AssetDepericiation;
        [DataMemberAttribute]
        public IDName PurchaseItem;
        [DataMemberAttribute]
        public IDName GRNShortageItem;
        [DataMemberAttribute]
        public string JobCardNo;
        [DataMemberAttribute]
        public IDName AgainstActivity;
        [DataMemberAttribute]
        public IDName AgainstRMIssue;
        [DataMemberAttribute]
        public IDName PackingType;
        [DataMemberAttribute]
        public double WDMetalRate; 
        [DataMemberAttribute]
        public double WDFabRate;
        [DataMemberAttribute]
        public string MultiDetailRatio;
        [DataMemberAttribute]
        public double WDInsRate;  
        [DataMemberAttribute]
        public double StructureRate;
        [DataMemberAttribute]
        public IDName CompositeParent;
        [DataMemberAttribute]
        public LANRERIALorveTroInputQty LorvetroMultiDetailInputType;
        [DataMemberAttribute]
        public IDName SellerexAutoRateList;
        [DataMemberAttribute]
        public LANRERIATelrerexRateCalculateOn TelrerexRateCalculateOn;
        [DataMemberAttribute]
        public IDName ProductionProcess;
        [DataMemberAttribute(IsRequired = false)]        
        public string GarBuyerOrderID;

        [DataMemberAttribute(IsRequired = false)]
        public string MainItemID;
        [DataMemberAttribute(IsRequired = false)]
        public string MainSubItemID;
        
        [DataMemberAttribute(IsRequired = false)]
        public double MainQty;
        [DataMemberAttribute(IsRequired = false)]
        public string ProcessID;
        [DataMemberAttribute(IsRequired = false)]
        public double ProcessRate;
        [DataMemberAttribute(IsRequired = false)]
        public double CostSheetConvRate;
        [DataMemberAttribute(IsRequired = false)]
        public double CostSheetRate;
        [DataMemberAttribute(IsRequired = false)]
        public double CostSheetCDPer;
        [DataMemberAttribute(IsRequired = false)]
        public string POItemID;
        [DataMemberAttribute(IsRequired = false)]
        public string POID;
       
        /// <summary>
        /// Creates the same twelve IDName members that SetDefaultValuesAndCleanData puts back; keep
        /// the two lists in step.
        /// </summary>
        public LANRERIAWebDocItemDetailCustomFields()
        {
            ProcessBy = new IDName();
            CostSheet = new IDName();
            CostSheetCurrency = new IDName();
            AssetNo = new IDName();
            PurchaseItem = new IDName();
            GRNShortageItem = new IDName();
            AgainstActivity = new IDName();
            AgainstRMIssue = new IDName();
            PackingType = new IDName();
            CompositeParent = new IDName();
            SellerexAutoRateList = new IDName();
            ProductionProcess = new IDName();
        }

        public LANRERIAWebDocItemDetailCustomFields Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocItemDetailCustomFields), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocItemDetailCustomFields;
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces each of the twelve IDName members that is null and leaves populated ones alone.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ProcessBy == null)
            {
                ProcessBy = new IDName();
            }

            if (CostSheet == null)
            {
                CostSheet = new IDName();
            }

            if (CostSheetCurrency == null)
            {
                CostSheetCurrency = new IDName();
            }

            if (AssetNo == null)
            {
                AssetNo = new IDName();
            }

            if (PurchaseItem == null)
            {
                PurchaseItem = new IDName();
            }

            if (GRNShortageItem == null)
            {
                GRNShortageItem = new IDName();
            }

            if (AgainstActivity == null)
            {
                AgainstActivity = new IDName();
            }

            if (AgainstRMIssue == null)
            {
                AgainstRMIssue = new IDName();
            }

            if (PackingType == null)
            {
                PackingType = new IDName();
            }

            if (CompositeParent == null)
            {
                CompositeParent = new IDName();
            }

            if (SellerexAutoRateList == null)
            {
                SellerexAutoRateList = new IDName();
            }

            if (ProductionProcess == null)
            {
                ProductionProcess = new IDName();
            }
        }

        /// <summary>
        /// Accepts every instance; master_type is not read.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Plain serializable breakdown with no logic of its own. Its gross, rate, amount and net
    /// figures are stored as given and never reconciled here; NetAmount, for instance, is not
    /// computed from the other members.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebBillAdjustmentTDSDetail
    {
        [DataMemberAttribute]
        public double GrossAmount;
        [DataMemberAttribute]
        public double TDSRate;
        [DataMemberAttribute]
        public double TDSAmount;
        [DataMemberAttribute]
        public double WCTRate;
        [DataMemberAttribute]
        public double WCTAmount;
        [DataMemberAttribute]
        public double DiscountRate;
        [DataMemberAttribute]
        public double DiscountAmount;
        [DataMemberAttribute]
        public double NetAmount;

        public LANRERIAWebBillAdjustmentTDSDetail()
        {
        }
    }

    /// <summary>
    /// One bill row, identified by id and string dates, carrying bill and balance amounts in paired
    /// forms (BillAmount with BillAmountFC, BalanceAmount with BalanceAmountFC) and an AdjustNow
    /// figure. None of these are checked against each other, and IsValid accepts any instance.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebBillAdjustmentDetail : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public String BillID;
        [DataMemberAttribute]
        public String BillNo;
        [DataMemberAttribute]
        public String BillDate;
        [DataMemberAttribute]
        public String BillBranchID;
        [DataMemberAttribute]
        public String BillBrandID;
        [DataMemberAttribute]
        public String BillDivisionID;
        [DataMemberAttribute]
        public IDName Currency;
        [DataMemberAttribute]
        public double BillConversionRate;
        [DataMemberAttribute]
        public LANRERIADebitCreditMode BillDebitCredit;
        [DataMemberAttribute]
        public double AdjustNow;
        [DataMemberAttribute]
        public double FluctuationAmount;
        [DataMemberAttribute]
        public LANRERIAWebBillAdjustmentTDSDetail TDSInfo;
        [DataMemberAttribute]
        public String Remark;
        [DataMemberAttribute]
        public double BillAmount;
        [DataMemberAttribute]
        public double BillAmountFC;
        [DataMemberAttribute]
        public String PartyDocNo;
        [DataMemberAttribute]
        public String PartyDocDate;
        [DataMemberAttribute]
        public String DueDate;
        [DataMemberAttribute]
        public double Taxable;
        [DataMemberAttribute]
        public double CIH;
        [DataMemberAttribute]
        public double BalanceAmount;
        [DataMemberAttribute]
        public double BalanceAmountFC;
        
        /// <summary>
        /// Only Currency and TDSInfo are object members, so they are the only ones created here and
        /// put back by SetDefaultValuesAndCleanData.
        /// </summary>
        public LANRERIAWebBillAdjustmentDetail()
        {
            Currency = new IDName();
            TDSInfo = new LANRERIAWebBillAdjustmentTDSDetail();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Currency == null)
            {
                Currency = new IDName();
            }

            if (TDSInfo == null)
            {
                TDSInfo = new LANRERIAWebBillAdjustmentTDSDetail();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Links a line to a source voucher and parent detail, together with the parent's pending and
    /// total quantities.
    /// </summary>
    [DataContractAttribute]
    public class LinkageProperty : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public String DetailID;
        [DataMemberAttribute]
        public String VoucherID;
        [DataMemberAttribute]
        public String VoucherNo;
        [DataMemberAttribute]
        public String VoucherDate;
        [DataMemberAttribute]
        public String DetailParentID;
        [DataMemberAttribute]
        public String DetailParentItemID;
        [DataMemberAttribute]
        public double ParentPendingQty;
        [DataMemberAttribute]
        public double ParentTotalQty;
        [DataMemberAttribute]
        public String ParentRFID;
        [DataMemberAttribute(IsRequired = false)]
        public double ProcessedQty;
        public LinkageProperty()
        {
        }

        /// <summary>
        /// JSON round-trip copy; unlike CopyFrom, this carries every serialized member, including
        /// the quantities.
        /// </summary>
        public LinkageProperty Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LinkageProperty), LANRERIAConvert.ClassToJson(this)) as LinkageProperty;
        }

        /// <summary>
        /// Nothing to put back: every member is a string or a double.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Copies only the six identifying strings; ParentPendingQty, ParentTotalQty, ParentRFID
        /// and ProcessedQty keep this instance's values. A null From throws NullReferenceException.
        /// </summary>
        public void CopyFrom(LinkageProperty From)
        {
            this.DetailID = From.DetailID;
            this.VoucherID = From.VoucherID;
            this.VoucherNo = From.VoucherNo;
            this.VoucherDate = From.VoucherDate;
            this.DetailParentID = From.DetailParentID;
            this.DetailParentItemID = From.DetailParentItemID;
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }

    /// <summary>
    /// Four-field link to a voucher detail, with no parent or quantity data and no Clone.
    /// </summary>
    [DataContractAttribute]
    public class FinanceLinkageProperty : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public String DetailID;
        [DataMemberAttribute]
        public String VoucherID;
        [DataMemberAttribute]
        public String VoucherNo;
        [DataMemberAttribute]
        public String VoucherDate;
        public FinanceLinkageProperty()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Nothing to put back: all four members are strings.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Copies all four members; a null From throws NullReferenceException.
        /// </summary>
        public void CopyFrom(FinanceLinkageProperty From)
        {
            this.DetailID = From.DetailID;
            this.VoucherID = From.VoucherID;
            this.VoucherNo = From.VoucherNo;
            this.VoucherDate = From.VoucherDate;
        }
    }
}
