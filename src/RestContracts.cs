/*
 * Defines the data contracts exchanged through a REST service: small update records, opening stock
 * and opening financial documents with their rows, document upload and finance approval payloads,
 * and loyalty, leave and loan rows. Constructors give each IDName, list and nested object its own
 * empty instance. A data-contract deserializer skips constructors, so members absent from a
 * request arrive null. The opening stock and financial classes therefore offer
 * SetDefaultValuesAndCleanData, which refills those nulls and should run before IsValid or any
 * code that reads nested members. Of the four IsValid methods here, only the stock row's performs
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    /// <summary>
    /// Pairs an item with an attribute by their IDs, both held as strings. The member name
    /// AttriuteID is also its serialized name, so renaming the field changes the wire format.
    /// </summary>
    [DataContract]
    public class ItemAttributeUpdateDetail
    {
        [DataMember]
        public string AttriuteID;

        [DataMember]
        public string ItemID;
    }

    /// <summary>
    /// Carries the inactive flag for the record named by ID. Inactive reads as false when the
    /// member is missing from the payload.
    /// </summary>
    [DataContract]
    public class DocumentAsAttributeInactivateDetail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public bool Inactive;
    }

    /// <summary>
    /// Carries a per-day capacity for the record named by ID and MasterType. Capacity is a double,
    /// so fractional values pass through unchanged.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPlantCapacityPerDay
    {
        [DataMember]
        public string ID;

        [DataMember]
        public int MasterType;

        [DataMember]
        public double Capacity;
    }        

    /// <summary>
    /// Names a pending parent line by ParentDetailID, ParentVID, ParentVNo and ParentVDate, and
    /// gives the quantity closed against it. The date is a plain string, so its format is not
    /// checked by this contract.
    /// </summary>
    [DataContract]
    public class LANRERIAWebClosePendingTransactionDetail
    {
        [DataMember]
        public string ParentDetailID;

        [DataMember]
        public string ParentVID;

        [DataMember]
        public string ParentVNo;

        [DataMember]
        public string ParentVDate;

        [DataMember]
        public double ClosedQty;
    }

    /// <summary>
    /// Renewal values for the insurance record named by InsuranceID: the new ValidUpto date as a
    /// string, the policy number, and the additional amount and premium paid as doubles.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMarineInsuranceRenewalDetail
    {

        [DataMember]
        public string InsuranceID;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public string PolicyNo;

        [DataMember]
        public double AdditionalAmount;

        [DataMember]
        public double PremiumPaid;
    }

    /// <summary>
    /// Gives a Rate for one combination of transporter, from branch, destination, item category,
    /// vehicle category and delivery priority type.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTransporterMasterDetail
    {
        [DataMember]
        public IDName Transporter;

        [DataMember]
        public IDName FromBranch;

        [DataMember]
        public IDName Destination;

        [DataMember]
        public IDName ItemCategory;

        [DataMember]
        public IDName VehicleCategory;

        [DataMember]
        public IDName DeliveryPriorityType;

        [DataMember]
        public double Rate;

        /// <summary>
        /// Each IDName starts as its own empty instance, so a new row can be filled member by
        /// member. Deserialized rows skip this constructor and can hold nulls.
        /// </summary>
        public LANRERIAWebTransporterMasterDetail()
        {
            Transporter = new IDName();
            FromBranch = new IDName();
            Destination = new IDName();
            ItemCategory = new IDName();
            VehicleCategory = new IDName();
            DeliveryPriorityType = new IDName();
        }
    }


    /// <summary>
    /// Header of an opening stock entry: branch, warehouse, date as a string, and the item rows in
    /// Detail.
    /// </summary>
    [DataContract]
    public class LANRERIAOpeningStockInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Branch;

        [DataMember]
        public IDName Warehouse;

        [DataMember]
        public string Dated;

        [DataMember]
        public List<LANRERIAOpeningStockDetail> Detail;

        /// <summary>
        /// Gives Branch, Warehouse and Detail empty instances, so a newly built header has none of
        /// these null.
        /// </summary>
        public LANRERIAOpeningStockInfo()
        {
            this.Branch = new IDName();
            this.Warehouse = new IDName();
            this.Detail = new List<LANRERIAOpeningStockDetail>();
        }

        /// <summary>
        /// Supplies no control values: the result is null, so a caller must check for null before
        /// using it as a dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Refills the header members that deserialization left null. It leaves each row in Detail
        /// as it is, so every row needs its own SetDefaultValuesAndCleanData call.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Branch == null)
                Branch = new IDName();

            if (Warehouse == null)
                Warehouse = new IDName();

            if (Detail == null)
                Detail = new List<LANRERIAOpeningStockDetail>();
        }

        /// <summary>
        /// Returns success for any state; Branch, Dated and the Detail rows are not checked here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One item row of an opening stock entry: item, sub item, UPC, rack and bin, quantities in
    /// base, pack and gross pack units, rates and amount, batch rows, attributes and display
    /// properties.
    /// </summary>
    [DataContract]
    public class LANRERIAOpeningStockDetail : TORLANIAWebClass
    {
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
        public string UniqueSerialNo;

        [DataMember]
        public int UniqueSerialValue;

        [DataMember]
        public double Qty;

        [DataMember]
        public double EffectiveRate;

        [DataMember]
        public double ItemCostPrice;

        [DataMember]
        public List<LANRERIABatchInfo> OpeningBatchDetail;

        [DataMember]
        public double GPackQty;

        [DataMember]
        public double PackQty;

        [DataMember]
        public double Rate;

        [DataMember]
        public double Amount;

        [DataMember]
        public LANRERIAWebAttributes ItemSDAttributes;

        [DataMember]
        public List<LANRERIAWebDocMultiDetail> MultiDetail;

        [DataMember]
        public IDName Unit;

        [DataMember]
        public IDName GPackUnit;

        [DataMember]
        public IDName PackUnit;

        [DataMember]
        public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty;


        /// <summary>
        /// Allocates every reference member, so GetAttributeValue and IsValid can run on a freshly
        /// built row without null checks.
        /// </summary>
        public LANRERIAOpeningStockDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            UPC = new IDName();
            Rack = new IDName();
            Bin = new IDName();
            Unit = new IDName();
            GPackUnit = new IDName();
            PackUnit = new IDName();
            this.ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            this.OpeningBatchDetail = new List<LANRERIABatchInfo>();
            ItemSDAttributes = new LANRERIAWebAttributes();
            MultiDetail = new List<LANRERIAWebDocMultiDetail>();
        }

        /// <summary>
        /// Returns null instead of a dictionary, so callers must handle null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Refills each reference member that deserialization left null. ItemSDAttributes must be
        /// created before its own SetDefaultValuesAndCleanData runs on the last line; otherwise
        /// that call would throw a NullReferenceException for a row sent without attributes.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Item == null)
                Item = new IDName();

            if (SubItem == null)
                SubItem = new IDName();

            if (UPC == null)
                UPC = new IDName();

            if (Rack == null)
                Rack = new IDName();

            if (OpeningBatchDetail == null)
                OpeningBatchDetail = new List<LANRERIABatchInfo>();

            if (Bin == null)
                Bin = new IDName();

            if (Unit == null)
                Unit = new IDName();

            if (GPackUnit == null)
                GPackUnit = new IDName();

            if (PackUnit == null)
                PackUnit = new IDName();

            if (ItemUIProperty == null)
                ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();

            if (MultiDetail == null)
                MultiDetail = new List<LANRERIAWebDocMultiDetail>();

            if (this.ItemSDAttributes == null)
                this.ItemSDAttributes = new LANRERIAWebAttributes();

            this.ItemSDAttributes.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Checks run in a fixed order, and only the first failure is returned: Item id, then Unit
        /// id, then Qty. For example, a row missing both item and unit reports only
        /// Item_Cannot_Left_Blank. Item and Unit must not be null, so SetDefaultValuesAndCleanData
        /// should run first. Qty is compared with zero only, with no lower bound.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(Item.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item Cannot be left blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank);

            if (!LANRERIAValidateData.IsValidGUID(Unit.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Unit Cannot be left blank", LANRERIASubErrorCode.Unit_Cannot_Left_Blank);

            if (LANRERIAConvert.ToDouble(Qty) == 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Quantity cannot be zero", LANRERIASubErrorCode.Qty_Cannot_be_Zero);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Maps Index 1 to 10 onto Attribute1 to Attribute10 of ItemSDAttributes and returns what
        /// that slot holds. Any other index, such as 0 or 11, yields a new empty IDName that the
        /// row does not hold. ItemSDAttributes must not be null.
        /// </summary>
        public IDName GetAttributeValue(int Index)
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

            return new IDName();
        }

        /// <summary>
        /// Finds the slot through GetAttributeValue and calls SetValue on it. For an index outside
        /// 1 to 10, the target is the new IDName made there, which the row does not keep, so none
        /// of the row's attributes change.
        /// </summary>
        public void SetAttributeValue(int Index, IDName Value)
        {
            GetAttributeValue(Index).SetValue(Value);
        }
    }

    /// <summary>
    /// Header of an opening financial entry: branch, date as a string, and the ledger rows in
    /// Detail.
    /// </summary>
    [DataContract]
    public class LANRERIAOpeningFinancialInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Branch;

        [DataMember]
        public string Dated;

        [DataMember]
        public List<LANRERIAOpeningFinancialDetail> Detail;

        public LANRERIAOpeningFinancialInfo()
        {
            this.Branch = new IDName();
            this.Detail = new List<LANRERIAOpeningFinancialDetail>();
        }

        /// <summary>
        /// Returns null rather than a dictionary, so callers must check for null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores Branch and Detail when deserialization left them null; rows in Detail are not
        /// touched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Branch == null)
                Branch = new IDName();

            if (Detail == null)
                Detail = new List<LANRERIAOpeningFinancialDetail>();
        }

        /// <summary>
        /// Reports success for any state; neither the header nor its rows are checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One opening balance row: ledger and sub ledger, party and sub party, currency with its
    /// conversion rate, the debit or credit side, FCAmount and Amount, a remark, attributes and
    /// display properties.
    /// </summary>
    [DataContract]
    public class LANRERIAOpeningFinancialDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Ledger;

        [DataMember]
        public IDName SubLedger;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public IDName Currency;

        [DataMember]
        public double ConversionRate;

        [DataMember]
        public LANRERIADebitCreditMode DebitCredit;

        [DataMember]
        public double FCAmount;

        [DataMember]
        public double Amount;

        [DataMember]
        public string Remark;

        [DataMember]
        public LANRERIAWebAttributes Attribute;

        [DataMember]
        public LANRERIAWebDisplayLedgerProperyOnVoucher LedgerUIProperty;

        /// <summary>
        /// ID is not set here, so a new row starts with a null ID.
        /// </summary>
        public LANRERIAOpeningFinancialDetail()
        {
            Ledger = new IDName();
            SubLedger = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            Currency = new IDName();
            LedgerUIProperty = new LANRERIAWebDisplayLedgerProperyOnVoucher();
            Attribute = new LANRERIAWebAttributes();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Refills each reference member that deserialization left null. Unlike the stock row, it
        /// does not call SetDefaultValuesAndCleanData on the Attribute object.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (Ledger == null)
                Ledger = new IDName();

            if (SubLedger == null)
                SubLedger = new IDName();

            if (Party == null)
                Party = new IDName();

            if (SubParty == null)
                SubParty = new IDName();

            if (Currency == null)
                Currency = new IDName();

            if (LedgerUIProperty == null)
                LedgerUIProperty = new LANRERIAWebDisplayLedgerProperyOnVoucher();

            if (Attribute == null)
                Attribute = new LANRERIAWebAttributes();
        }

        /// <summary>
        /// Returns success for any row, including one with no ledger or a zero amount.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    /*** POS *****/
    [DataContract]
    public class FCAPOSObritiaDocUploadInfo
    {
        /// <summary>
        /// Upload request for one record: an id, the files list, the opportunity name, the invoice
        /// number and date, and three free text slots.
        /// </summary>
        [DataMember]
        public string id;
        [DataMember]
        public List<FCAPOSObritiaDocUploadFileInfo> files;
        [DataMember]
        public string opportunityName;
        [DataMember]
        public string invoiceNumber;
        [DataMember]
        public string invoiceDate;
        [DataMember]
        public string txt1;
        [DataMember]
        public string txt2;
        [DataMember]
        public string txt3;
        /// <summary>
        /// Starts files as an empty list so files can be added at once. A deserialized instance
        /// sent without the member has a null list.
        /// </summary>
        public FCAPOSObritiaDocUploadInfo()
        {
            files = new List<FCAPOSObritiaDocUploadFileInfo>();
        }
    }
    /// <summary>
    /// Describes one uploaded file. Its body is a string, so the file content travels as text
    /// inside the payload.
    /// </summary>
    [DataContract]
    public class FCAPOSObritiaDocUploadFileInfo
    {
        [DataMember]
        public string name;
        [DataMember]
        public string fileType;
        [DataMember]
        public string body;
        [DataMember]
        public string docType;
    }
    /// <summary>
    /// Top-level finance approval response: a code, a message and the DoDetails block. IsRequired =
    /// false on each member lets deserialization succeed when a member is missing, leaving it null.
    /// </summary>
    [DataContract]
    public class FCAPOSFinanceApprovalMain
    {
        [DataMember(IsRequired = false)]
        public string ResponseCode;
        [DataMember(IsRequired = false)]
        public string ResponseMessage;
        [DataMember(IsRequired = false)]
        public FCAPOSFinanceApproval DoDetails;
    }
    /// <summary>
    /// Details of one approval. Every member is optional, so a missing number reads as 0 and a
    /// missing string as null, and a caller cannot tell a missing amount from a real zero. Some
    /// amounts arrive as doubles, while others, such as InvoiceAmount, Tenure and TotalEMI, are
    /// strings that must be parsed before any arithmetic.
    /// </summary>
    [DataContract]
    public class FCAPOSFinanceApproval
    {
        [DataMember(IsRequired = false)]
        public double NetLoanAmount;
        [DataMember(IsRequired = false)]
        public double OtherCharges;
        [DataMember(IsRequired = false)]
        public double SFDCLTV;
        [DataMember(IsRequired = false)]
        public double CoBrandCardCharges;
        [DataMember(IsRequired = false)]
        public double CustomerDownPayment;
        [DataMember(IsRequired = false)]
        public double Subvention;
        [DataMember(IsRequired = false)]
        public double MarginMoney;
        [DataMember(IsRequired = false)]
        public double NetDisbursement;
        [DataMember(IsRequired = false)]
        public double MFRSubvention;
        [DataMember(IsRequired = false)]
        public double BFLShare;
        [DataMember(IsRequired = false)]
        public double ProcessingFees;
        [DataMember(IsRequired = false)]
        public double SpecialCharges;
        [DataMember(IsRequired = false)]
        public double EMICardFee;
        [DataMember(IsRequired = false)]
        public double GrossLoanAmount;
        [DataMember(IsRequired = false)]
        public double EMICardLimit;
        [DataMember(IsRequired = false)]
        public string DONumber;
        [DataMember(IsRequired = false)]
        public string AdvanceEMI;
        [DataMember(IsRequired = false)]
        public string CreatedOn;
        [DataMember(IsRequired = false)]
        public string SchemeId;
        [DataMember(IsRequired = false)]
        public string Status;
        /// <summary>
        /// DUEDAY is the only integer member and reads as 0 when absent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int DUEDAY;
        [DataMember(IsRequired = false)]
        public string CustomerName;
        [DataMember(IsRequired = false)]
        public string DealID;
        [DataMember(IsRequired = false)]
        public string CobrandCardLimit;
        [DataMember(IsRequired = false)]
        public string Tenure;
        [DataMember(IsRequired = false)]
        public string MAKE;
        [DataMember(IsRequired = false)]
        public string DealerCode;
        [DataMember(IsRequired = false)]
        public string CustomerPhoneNo;
        [DataMember(IsRequired = false)]
        public string DMEID;
        [DataMember(IsRequired = false)]
        public string SerialNo;
        [DataMember(IsRequired = false)]
        public string InvoiceAmount;
        [DataMember(IsRequired = false)]
        public string ParentID;
        /// <summary>
        /// Field1 to Field15 are generic string slots; this contract fixes no meaning for them.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Field1;
        [DataMember(IsRequired = false)]
        public string Field2;
        [DataMember(IsRequired = false)]
        public string Field3;
        [DataMember(IsRequired = false)]
        public string Field4;
        [DataMember(IsRequired = false)]
        public string Field5;
        [DataMember(IsRequired = false)]
        public string Field6;
        [DataMember(IsRequired = false)]
        public string Field7;
        [DataMember(IsRequired = false)]
        public string Field8;
        [DataMember(IsRequired = false)]
        public string Field9;
        [DataMember(IsRequired = false)]
        public string Field10;
        [DataMember(IsRequired = false)]
        public string Field11;
        [DataMember(IsRequired = false)]
        public string Field12;
        [DataMember(IsRequired = false)]
        public string Field13;
        [DataMember(IsRequired = false)]
        public string Field14;
        [DataMember(IsRequired = false)]
        public string Field15;
        [DataMember(IsRequired = false)]
        public string VAN;
        [DataMember(IsRequired = false)]
        public string CustomerPAN;
        [DataMember(IsRequired = false)]
        public string PinCode;
        [DataMember(IsRequired = false)]
        public string CITY;
        [DataMember(IsRequired = false)]
        public string STATE;
        [DataMember(IsRequired = false)]
        public string customerGSTIN;
        [DataMember(IsRequired = false)]
        public string InvoiceExpiryDate;
        [DataMember(IsRequired = false)]
        public string assetCategory;
        [DataMember(IsRequired = false)]
        public string ManufacturerName;
        [DataMember(IsRequired = false)]
        public string DealerName;
        [DataMember(IsRequired = false)]
        public string CustomerFirstName;
        [DataMember(IsRequired = false)]
        public string CustomerMiddleName;
        [DataMember(IsRequired = false)]
        public string CustomerLastName;
        [DataMember(IsRequired = false)]
        public string CustomerEmailID;
        [DataMember(IsRequired = false)]
        public string AddressLine1;
        [DataMember(IsRequired = false)]
        public string AddressLine2;
        [DataMember(IsRequired = false)]
        public string AddressLine3;
        [DataMember(IsRequired = false)]
        public string Area;
        [DataMember(IsRequired = false)]
        public string Landmark;
        [DataMember(IsRequired = false)]
        public string CdLine;
        [DataMember(IsRequired = false)]
        public string AppliancesLine;
        [DataMember(IsRequired = false)]
        public string DigitalLine;
        [DataMember(IsRequired = false)]
        public string AddOnCardRequested;
        [DataMember(IsRequired = false)]
        public string AddOnCardCharges;
        [DataMember(IsRequired = false)]
        public string InstaCardActivationFees;
        [DataMember(IsRequired = false)]
        public string ModelNo;
        [DataMember(IsRequired = false)]
        public string ImpsCharges;
        [DataMember(IsRequired = false)]
        public string NetTenure;
        [DataMember(IsRequired = false)]
        public string SubventionPercentage;
        [DataMember(IsRequired = false)]
        public string TotalGSTOnDBD;
        [DataMember(IsRequired = false)]
        public string RiskPoolAmount;
        [DataMember(IsRequired = false)]
        public string TotalDeductions;
        [DataMember(IsRequired = false)]
        public string ProductEMI;
        [DataMember(IsRequired = false)]
        public string TotalEMI;
        /// <summary>
        /// The Prcent and Value members are strings, so percentages and amounts keep whatever text
        /// format the sender used.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PromoPayableByBFLPrcent;
        [DataMember(IsRequired = false)]
        public string PromoPayableByRetailerPrcent;
        [DataMember(IsRequired = false)]
        public string PromoPayableByManufacturerPrcent;
        [DataMember(IsRequired = false)]
        public string PromoPayableByBFLValue;
        [DataMember(IsRequired = false)]
        public string PromoPayableByRetailerValue;
        [DataMember(IsRequired = false)]
        public string PromoPayableByManufacturerValue;
        [DataMember(IsRequired = false)]
        public string TotalPromoValue;
        [DataMember(IsRequired = false)]
        public string UpfrontInterest;
        [DataMember(IsRequired = false)]
        public string ServiceCharge;
        [DataMember(IsRequired = false)]
        public string TotalPromoPrcent;
    }

    /// <summary>
    /// Opening loyalty points for one party: the party, its code and phone, the card type, and the
    /// point balance as a double.
    /// </summary>
    [DataContract]
    public class LANRERIALoyalityPointsOpeningDetail
    {
        [DataMember]
        public IDName Party;
        [DataMember]
        public string PartyCode;
        [DataMember]
        public string Phone;
        [DataMember]
        public IDName CardType;
        [DataMember]
        public double Points;
        /// <summary>
        /// Allocates only the two IDName members; PartyCode and Phone stay null until set.
        /// </summary>
        public LANRERIALoyalityPointsOpeningDetail()
        {
            Party = new IDName();
            CardType = new IDName();
        }
    }
    /// <summary>
    /// Leave opening row for one employee: the embedded employee columns, a paid factor, and the
    /// balance leave and amount as doubles.
    /// </summary>
    [DataContract]
    public class LANRERIALeaveOpeningDetail
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public double PaidFactor;
        [DataMember]
        public double BalanceLeave;
        [DataMember]
        public double BalanceAmount;
        /// <summary>
        /// Creating EmpInfo also allocates that object's own IDName members through its
        /// constructor.
        /// </summary>
        public LANRERIALeaveOpeningDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
        }
    }
    /// <summary>
    /// Loan record for one employee: loan type, amount, period and interest, installment plan,
    /// payable and pay options, approval values, status, and payment by cash or cheque with the
    /// bank.
    /// </summary>
    [DataContract]
    public class LANRERIALoanDisbursementDetail
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string ID;
        [DataMember]
        public string FirstInstallmentDate;
        [DataMember]
        public IDName LoanType;
        [DataMember]
        public double LoanAmount;
        [DataMember]
        public int ForPeriod;
        [DataMember]
        public LANRERIALoanInterestType InterestType;
        [DataMember]
        public double InterestRate;
        [DataMember]
        public double TotalAmount;
        [DataMember]
        public string Purpose;
        [DataMember]
        public int NoOfInstallment;
        [DataMember]
        public LoanPayable Payable;
        [DataMember]
        public LANRERIARequitionStatus LoanStatus;
        [DataMember]
        public double InstallmentAmount;
        [DataMember]
        public LoanPayoption Payoption;
        [DataMember]
        public double ApprovalAmount;
        [DataMember]
        public string ApprovalRemark;
        [DataMember]
        public CashCheque PaidBy;
        [DataMember]
        public string ChequeNo;
        [DataMember]
        public string ChequeDate;
        [DataMember]
        public IDName Bank;
        /// <summary>
        /// Creates only EmpInfo, Bank and LoanType. The enum members start at the value 0, and the
        /// string and number fields start at their defaults.
        /// </summary>
        public LANRERIALoanDisbursementDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
            Bank = new IDName();
            LoanType = new IDName();
        }
    }
}
