/*
 * Plain input objects that carry the header values of a voucher or master record into service
 * calls. The calls cover saving document extensions, checking voucher exceptions, and getting
 * voucher, master or automatic document numbers. Two classes have a constructor that copies their
 * header fields straight from a LANRERIAWebTransactionCommonInfo, which is how the journal voucher
 * and loan application classes build them. The other classes are filled field by field by the
 * caller. Every type here holds only public fields and constructors and does no validation, so
 * whatever values the caller sets are passed on unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Header values for the SaveInDocumentExtin input: transport, export, e-way bill, party,
    /// payment terms, percentage rates, quantity totals and reference-document fields. Instances
    /// start empty and are filled by a caller, for example
    /// CommonInfo.SetValueForSaveInDocumentExtin in the journal voucher class. Any field the caller
    /// does not set stays null for strings and objects and zero for numbers.
    /// </summary>
    public class LANRERIAInputFor_SaveInDocumentExtin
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
        public string ClassificationID;
        [DataMember]
        public string VDate;
        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;
        [DataMember]
        public LANRERIAWebAttributes DocLedgerAttributes;
        [DataMember]
        public LANRERIATransportationCharges TransportationChargesType;
        [DataMember]
        public double TransportationAmount;
        [DataMember]
        public string TimeOfInvoice;
        [DataMember]
        public string TimeOfRemoval;
        [DataMember]
        public string TransporterRecpNo;
        [DataMember]
        public string TransporterRecpDate;
        [DataMember]
        public string TransporterID;
        [DataMember]
        public string Vehicle;
        [DataMember]
        public string DocumentThrough;
        [DataMember]
        public string Destination;
        [DataMember]
        public double NoOfBoxes_Packets;
        [DataMember]
        public string DispatchMode;
        [DataMember]
        public string ExportLicenseID;
        [DataMember]
        public double TotalNetWeight;
        [DataMember]
        public double FocusLicenseValue;
        [DataMember]
        public string BillOfEntryNo;
        [DataMember]
        public string BillOfEntryDate;
        [DataMember]
        public double BillOfEntryValue;
        [DataMember]
        public string TelrerexVehicleEntryID;
        [DataMember]
        public string VehicleCategoryID;
        [DataMember]
        public string DeliveryPriorityID;
        [DataMember]
        public string ConsigneeID;
        [DataMember]
        public string PortOfDischarge;
        [DataMember]
        public string EWayBillNo;
        [DataMember]
        public string EWayBillDate;
        [DataMember]
        public string EWayValidUpto;
        [DataMember]
        public string PortOfLoading;
        [DataMember]
        public string OriginCountryID;
        [DataMember]
        public string DestinationCountryID;
        [DataMember]
        public string ClearingForwardingAgentID;
        [DataMember]
        public FCAINCOTerms INCOTerms;
        [DataMember]
        public string INCOPlace;
        [DataMember]
        public string ShippingAgentID;
        [DataMember]
        public double TotalCBM;
        [DataMember]
        public double VolumeWeight;
        [DataMember]
        public double TotalGrossWt;
        [DataMember]
        public string Marka;
        [DataMember]
        public LANRERIAWebMasterUDF PartyUDF;
        [DataMember]
        public string PartyAddress;
        [DataMember]
        public string PartyBankID;
        [DataMember]
        public string DeliveryAddress;
        [DataMember]
        public LANRERIAWebMultiPartPayTerrms MultiPartPayTerms;
        [DataMember]
        public string GuarantorID;
        [DataMember]
        public string SubGuarantorID;
        [DataMember]
        public string LCID;
        [DataMember]
        public string LCDate;
        [DataMember]
        public string ContactPersonID;
        /// <summary>
        /// Format ID
        /// </summary>
        [DataMember]
        public string PrintFormatID;

        [DataMember]
        public string PayTerms;
        [DataMember]
        public IDName PlaceOfSupply;
        [DataMember]
        public string PaymentMode;
        [DataMember]
        public LANRERIAWebPartyEndUserDetail PartyEndUserDetail;
        [DataMember]
        public int CreditDays;

        [DataMember]
        public double TaxRate;
        [DataMember]
        public double Misc1Percent;
        [DataMember]
        public double Misc2Percent;
        [DataMember]
        public double Misc3Percent;
        [DataMember]
        public double Misc4Percent;
        [DataMember]
        public double Misc5Percent;
        [DataMember]
        public double Misc6Percent;
        [DataMember]
        public double Misc7Percent;
        [DataMember]
        public double Misc8Percent;
        [DataMember]
        public double Misc9Percent;
        [DataMember]
        public double Misc10Percent;
        [DataMember]
        public double Discount1Percent;
        [DataMember]
        public double Discount2Percent;
        [DataMember]
        public double TCSPercentage;
        [DataMember]
        public double ClaimedPercentage;
        [DataMember]
        public double AdvancePercentage;
        [DataMember]
        public double Retention1Per;
        [DataMember]
        public double Retention2Per;
        [DataMember]
        public double RetentionOtherPer;
        [DataMember]
        public double PromDiscount1Percent;
        [DataMember]
        public double CardDiscountPercentage;
        [DataMember]
        public double CessValue;
        [DataMember]
        public double TotalDocQty;
        [DataMember]
        public double TotalStkQty;
        [DataMember]
        public double TotalGPackQty;
        [DataMember]
        public double TotalPackQty;

        [DataMember]
        public string AgDocNo;
        [DataMember]
        public string AgDocDate;
        [DataMember]
        public string AgGENo;
        [DataMember]
        public string AgGEDate;
        [DataMember]
        public string AgAlertNo;
        [DataMember]
        public string AgAlertDate;
        [DataMember]
        public string AgGEID;
        [DataMember]
        public string AgAlertID;
        [DataMember]
        public string AgBillID;
        [DataMember]
        public string DocumentGateEntryID;
        [DataMember]
        public string AutoExpiryDate;
        [DataMember]
        public LANRERIAPostingOption PostingOption;
        [DataMember]
        public LANRERIACreditDaysBasedOn CreditDaysBasedOn;
        [DataMember]
        public string RateListID;
        [DataMember]
        public ZennorexTransportationMode KanTransportationMode;
        [DataMember]
        public ZennorexVehicleType KanVehicleType;
        [DataMember]
        public string KanDestinationID;
        [DataMember]
        public string DiscountCategoryID;

        /// <summary>
        /// Only PlaceOfSupply is created here, so it is never null on a new instance and callers
        /// can set its members directly. Every other reference-type field, such as DocumentUDF or
        /// PartyEndUserDetail, starts as null.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin()
        {
            PlaceOfSupply = new IDName();
        }
    }

    /// <summary>
    /// Input for the voucher exception check, holding a credit-limit tolerance, two discount
    /// values, party, currency and item detail rows along with the voucher header scope.
    /// </summary>
    public class LANRERIAInputFor_GetVoucherException
    {
        [DataMember]
        public LANRERIAMenuMaster VType;        
        [DataMember]
        public double CreditLimitExceedPercentage;
        [DataMember]
        public double Discount1Value;
        [DataMember]
        public double Discount2Value;
        [DataMember]
        public string VDate;        
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public string CurrencyID;        
        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;

        /// <summary>
        /// Leaves every field at its default, for callers that fill the members themselves.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException()
        {
        }

        /// <summary>
        /// Copies the header values from CommonInfo, whose VoucherProcessVariables, Division and
        /// Branch must all be non-null or a NullReferenceException is thrown. Discount1Value,
        /// Discount2Value, PartyID, SubPartyID, CurrencyID and Detail are not touched here and keep
        /// their defaults (zero or null) until the caller sets them.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException(LANRERIAWebTransactionCommonInfo CommonInfo)
        {
            this.VType = CommonInfo.VType;     
            // The tolerance comes from the voucher process variables rather than from a header
            // field of CommonInfo.
            this.CreditLimitExceedPercentage = CommonInfo.VoucherProcessVariables.CreditLimitExceedPercentage;
            this.VDate = CommonInfo.VDate;             
            this.DivisionID = CommonInfo.Division.id;
            this.BranchID = CommonInfo.Branch.id;
        }
    }

    /// <summary>
    /// Carries a voucher number as Prefix, Num and Suffix together with its combined alphanumeric
    /// form. It also holds the division, branch, godown, brand and counter scope, the voucher date
    /// and whether the voucher is new.
    /// </summary>
    public class LANRERIAInputFor_GetVoucherNumber
    {
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public string DivisonID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string GodownID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public string CounterID;
        [DataMember]
        public DateTime VDate;
        [DataMember]
        public string VID;        
        [DataMember]
        public string Prefix;
        [DataMember]
        public string Suffix;
        [DataMember]
        public int Num;
        [DataMember]
        public string VoucherNumberAlphaNumeric;                       
        [DataMember]
        public bool NewMode;

        public LANRERIAInputFor_GetVoucherNumber()
        {
        }

        /// <summary>
        /// Fills every field from CommonInfo except GodownID, BrandID and CounterID, which stay
        /// null. CommonInfo.VNo, Division and Branch must be non-null.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber(LANRERIAWebTransactionCommonInfo CommonInfo)
        {
            this.NewMode = CommonInfo.NewMode;
            this.VType = CommonInfo.VType;
            this.VID = CommonInfo.ID;
            this.DivisonID = CommonInfo.Division.id;
            this.BranchID = CommonInfo.Branch.id;
            // VDate is a DateTime here while CommonInfo keeps it as a string, so the string is
            // converted through LANRERIAConvert.ToDateTimeFromString.
            this.VDate = LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate);
            this.Prefix = CommonInfo.VNo.Prefix;
            this.Suffix = CommonInfo.VNo.Suffix;
            this.Num = CommonInfo.VNo.Num;
            // The combined form is taken as CommonInfo already holds it, not rebuilt from Prefix,
            // Num and Suffix.
            this.VoucherNumberAlphaNumeric = CommonInfo.VNo.CombineVoucherNumber;
        }
    }

    /// <summary>
    /// Master-record counterpart of the voucher-number input, with a master type, a prefix and a
    /// number but no suffix, date or branch scope. It has only a default constructor, so callers
    /// set each field.
    /// </summary>
    public class LANRERIAInputFor_GetMasterNumber
    {
        [DataMember]
        public LANRERIAMenuMaster MasterType;
        [DataMember]
        public string VID;
        [DataMember]
        public string Prefix;        
        [DataMember]
        public int Num;
        [DataMember]
        public string VoucherNumberAlphaNumeric;

        [DataMember]
        public bool NewMode;

        public LANRERIAInputFor_GetMasterNumber()
        {
        }
    }

    /// <summary>
    /// Input for requesting an automatic document number. Unlike the classes above it is marked
    /// DataContract, so DataContractSerializer includes exactly its DataMember fields. VoucherDate
    /// is kept as a string.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGetAutoDocumentNumberInputInfo
    {
       [DataMember]
        public LANRERIAMenuMaster VoucherType;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string GodownID;
        [DataMember]
        public string ManualPrefix;
        [DataMember]
        public string ManualSuffix;
        [DataMember]
        public int ManualNo;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public string CounterID;
        [DataMember]
        public string ParentCode;
        [DataMember]
        public int PrefixDependOnUIIndex;

        public LANRERIAWebGetAutoDocumentNumberInputInfo()
        {
        }
    }

    /// <summary>
    /// Input for requesting an automatic master number, described by its master type, description,
    /// parent and grandparent codes and names, and a manual prefix.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGetAutoMasterNumberInputInfo
    {
        [DataMember]
        public LANRERIAMenuMaster MasterType;
        [DataMember]
        public string Description;
        [DataMember]
        public string GrandParentCode;
        [DataMember]
        public string GrandParentName;
        [DataMember]
        public string ParentCode;
        [DataMember]
        public string ParentName;
        [DataMember]
        public string ManualPrefix;

        public LANRERIAWebGetAutoMasterNumberInputInfo()
        {
        }
    }
}
