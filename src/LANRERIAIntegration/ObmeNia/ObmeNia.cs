/*
 * Defines the data contract types that carry web, mobile and partner data: location tracking,
 * stock transfer and return documents, sales order and dispatch rows, CRM complaints and meeting
 * expenses. Only fields marked DataMember are read or written by DataContractSerializer.
 * DataContractSerializer does not run constructors when it deserializes, so members that are
 * absent from the input stay null even where a constructor would have created them. The
 * SetDefaultValuesAndCleanData methods refill those nulls after deserialization. The complaint and
 * meeting expense types are meant to be used in order: clean the data, call IsValid, then build
 * service inputs from CommonInfo with the InputFor_ methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia {
    /// <summary>
    /// Plain holder with no DataContract attribute. The constructor creates the string-to-double
    /// map, so dicStockValuation is never null on a newly constructed instance.
    /// </summary>
    public class StockValuationInfo {
        public double Value;
        public double Rate;
        public Dictionary<string, double> dicStockValuation;

        public StockValuationInfo() {
            dicStockValuation = new Dictionary<string, double>();
        }
    }

    #region ObritiaIME V 7.0

    /// <summary>
    /// Code and message pair for a validation reply. It has only a two-argument constructor, which
    /// serialization does not need, because the serializer creates objects without calling
    /// constructors.
    /// </summary>
    [DataContract]
    public class LANRERIAObritiaIMEValidationResponse {

        [DataMember]
        public int Code;

        [DataMember]
        public string Message;

        public LANRERIAObritiaIMEValidationResponse(int _Code, string _Message) {
            this.Code = _Code;
            this.Message = _Message;
        }
    }

    #endregion ObritiaIME V 7.0

    /// <summary>
    /// Print settings for one report view. AutoFitToPagesWidth and ScaleFactor travel as plain
    /// numbers and are not range-checked here. The data bytes are carried as given.
    /// </summary>
    [DataContract]
    public class LANRERIAReportPrintSetting {

        [DataMember]
        public string ReportID;

        [DataMember]
        public string ViewID;

        [DataMember]
        public int AutoFitToPagesWidth;

        [DataMember]
        public float ScaleFactor;

        [DataMember]
        public Byte[] data;

        public LANRERIAReportPrintSetting() { }
    }

    #region All WebMobile

    /// <summary>
    /// One reported position. The timestamp stays a string and is never parsed in this type.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobileTrackingDataLocation {

        [DataMember]
        public LANRERIAWebMobileTrackingDataCoordinate coords;

        [DataMember]
        public string timestamp;

        public LANRERIAWebMobileTrackingDataLocation() { }
    }

    /// <summary>
    /// Every member is a double, so any value missing from the input arrives as 0. A real reading
    /// of 0 therefore cannot be told apart from a missing one. Wire names equal the field names,
    /// underscores included, because no DataMember Name is set.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobileTrackingDataCoordinate {

        [DataMember]
        public double latitude;

        [DataMember]
        public double longitude;

        [DataMember]
        public double accuracy;

        [DataMember]
        public double speed;

        [DataMember]
        public double speed_accuracy;

        [DataMember]
        public double heading;

        [DataMember]
        public double heading_accuracy;

        [DataMember]
        public double altitude;

        [DataMember]
        public double altitude_accuracy;

        public LANRERIAWebMobileTrackingDataCoordinate() { }
    }

    /// <summary>
    /// Every member is optional, so any subset may arrive and the rest stay null until
    /// SetDefaultValuesAndCleanData runs.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobileTrackingDataNew {

        [DataMember(IsRequired = false)]
        public LANRERIAWebMobileTrackingDataLocation location;

        [DataMember(IsRequired = false)]
        public string Address;

        [DataMember(IsRequired = false)]
        public IDName Party;

        [DataMember(IsRequired = false)]
        public IDName SubParty;

        [DataMember(IsRequired = false)]
        public IDName Project;

        [DataMember(IsRequired = false)]
        public IDName Site;

        [DataMember(IsRequired = false)]
        public IDName Emp;

        [DataMember(IsRequired = false)]
        public string Remark;

        [DataMember(IsRequired = false)]
        public string DeviceID;

        [DataMember(IsRequired = false)]
        public string ImageData;


        /// <summary>
        /// Replaces only the null location and IDName members with empty instances. The string
        /// members Address, Remark, DeviceID and ImageData are left null if they were missing. A
        /// location created here keeps coords null, because its constructor does not create one.
        /// </summary>
        public void SetDefaultValuesAndCleanData() {
            location = location ?? new LANRERIAWebMobileTrackingDataLocation();
            Party = Party ?? new IDName();
            SubParty = SubParty ?? new IDName();
            Project = Project ?? new IDName();
            Site = Site ?? new IDName();
            Emp = Emp ?? new IDName();
        }

    }

    /// <summary>
    /// A user with a list of timed locations. The constructor leaves location_detail null, so
    /// callers must create the list before adding rows.
    /// </summary>
    [DataContract]
    public class ABUserTrackingDetail {

        [DataMember]
        public string user_id;

        [DataMember]
        public string user_name;

        [DataMember]
        public List<ABUserTrackingLocationDetail> location_detail;

        public ABUserTrackingDetail() { }
    }

    /// <summary>
    /// A single tracking point. Time and both coordinates are kept as strings, not numbers.
    /// </summary>
    [DataContract]
    public class ABUserTrackingLocationDetail {

        [DataMember]
        public string time;

        [DataMember]
        public string location;

        [DataMember]
        public string longitude;

        [DataMember]
        public string latitude;

        public ABUserTrackingLocationDetail() { }

    }
    #endregion All WebMobile

    /// <summary>
    /// Transfer document with header fields and item lines. Currency rate and dates are strings.
    /// The constructor gives an empty itemlines list, but a deserialized instance whose input has
    /// no itemlines member has a null list, because the constructor does not run.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGarmeroDispatchToERPInfo {

        [DataMember]
        public string _id;

        [DataMember]
        public string operation;

        [DataMember]
        public string sendername;

        [DataMember]
        public string senderstate;

        [DataMember]
        public string sendertype;

        [DataMember]
        public string receivername;

        [DataMember]
        public string receiverstate;

        [DataMember]
        public string receivertype;

        [DataMember]
        public string createddate;

        [DataMember]
        public string number;

        [DataMember]
        public string currency;

        [DataMember]
        public string convrate;

        [DataMember]
        public string toguid;

        [DataMember]
        public List<LANRERIAWebGarmeroPurchaseGRNDetail> itemlines;

        public LANRERIAWebGarmeroDispatchToERPInfo() {
            this.itemlines = new List<LANRERIAWebGarmeroPurchaseGRNDetail>();
        }
    }

   

    /// <summary>
    /// Same members as the dispatch type, with toguid placed before createddate. Member order does
    /// not change which fields are read, because each member is matched by its name.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReturnToGarmeroInfo {

        [DataMember]
        public string _id;

        [DataMember]
        public string operation;

        [DataMember]
        public string sendername;

        [DataMember]
        public string senderstate;

        [DataMember]
        public string sendertype;

        [DataMember]
        public string receivername;

        [DataMember]
        public string receiverstate;

        [DataMember]
        public string receivertype;

        [DataMember]
        public string toguid;

        [DataMember]
        public string createddate;

        [DataMember]
        public string number;

        [DataMember]
        public string currency;

        [DataMember]
        public string convrate;

        [DataMember]
        public List<LANRERIAWebGarmeroPurchaseGRNDetail> itemlines;

        public LANRERIAWebReturnToGarmeroInfo() {
            this.itemlines = new List<LANRERIAWebGarmeroPurchaseGRNDetail>();
        }
    }

    /// <summary>
    /// IsRequired = false is already the DataMember default, so toguid behaves like every other
    /// member here. An item list is created only when the object is constructed in code.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGarmeroToGarmeroInfo {

        [DataMember]
        public string _id;

        [DataMember]
        public string operation;

        [DataMember]
        public string sendername;

        [DataMember]
        public string senderstate;

        [DataMember]
        public string sendertype;

        [DataMember]
        public string receivername;

        [DataMember]
        public string receiverstate;

        [DataMember]
        public string receivertype;

        [DataMember]
        public string createddate;

        [DataMember]
        public string number;

        [DataMember]
        public string currency;

        [DataMember]
        public string convrate;

        [DataMember(IsRequired =false)]
        public string toguid;

        [DataMember]
        public List<LANRERIAWebGarmeroPurchaseGRNDetail> itemlines;

        public LANRERIAWebGarmeroToGarmeroInfo() {
            this.itemlines = new List<LANRERIAWebGarmeroPurchaseGRNDetail>();
        }
    }

    #region Garmero-Zennorex Information

    /// <summary>
    /// Reply in which the status is text, not a boolean. For example, new
    /// LANRERIASalesOrderZennorexResponse(true, "ok") gives Status "TRUE", and false gives "FALSE".
    /// </summary>
    [DataContract]
    public class LANRERIASalesOrderZennorexResponse {

        [DataMember]
        public string Status;

        [DataMember]
        public string MSG;

        public LANRERIASalesOrderZennorexResponse(bool status, string msg) {
            this.Status = status ? "TRUE" : "FALSE";
            this.MSG = msg;
        }
    }

    /// <summary>
    /// One purchase order line. Quantity and rate are doubles, and the dates are unparsed strings.
    /// Attribute1 to Attribute5 are free text that nothing in this type interprets.
    /// </summary>
    [DataContract]
    public class LANRERIASalesOrderZennorex {

        [DataMember]
        public string PONumber;

        [DataMember]
        public string PODate;

        [DataMember]
        public string VendorCode;

        [DataMember]
        public string MaterialCode;

        [DataMember]
        public string MaterialName;

        [DataMember]
        public double POQty;

        [DataMember]
        public string POUOM;

        [DataMember]
        public double Rate;

        [DataMember]
        public string PlantCode;

        [DataMember]
        public string ExpiryDate;

        [DataMember]
        public string Attribute1;

        [DataMember]
        public string Attribute2;

        [DataMember]
        public string Attribute3;

        [DataMember]
        public string Attribute4;

        [DataMember]
        public string Attribute5;

        public LANRERIASalesOrderZennorex() { }

    }

    /// <summary>
    /// One delivery line with transport details. DeliveryQty is the only numeric member, and dates
    /// and status are strings.
    /// </summary>
    [DataContract]
    public class LANRERIASalesDispatchZennorex {

        [DataMember]
        public string DeliveryNumber;

        [DataMember]
        public string PONumber;

        [DataMember]
        public string VendorCode;

        [DataMember]
        public string DeliveryDate;

        [DataMember]
        public string MaterialCode;

        [DataMember]
        public double DeliveryQty;

        [DataMember]
        public string DeliveryUOM;

        [DataMember]
        public string PlantCode;

        [DataMember]
        public string ShiptoPartyCode;

        [DataMember]
        public string TransporterCode;

        [DataMember]
        public string TransporterName;

        [DataMember]
        public string TransporterGSTIN;

        [DataMember]
        public string TruckNumber;

        [DataMember]
        public string DriverNumber1;

        [DataMember]
        public string DriverNumber2;

        [DataMember]
        public string LRNumber;

        [DataMember]
        public string ShipmentNo;

        [DataMember]
        public string Status;

        [DataMember]
        public string Attribute1;

        [DataMember]
        public string Attribute2;

        [DataMember]
        public string Attribute3;

        [DataMember]
        public string Attribute4;

        [DataMember]
        public string Attribute5;

        public LANRERIASalesDispatchZennorex() { }

    }
    #endregion Garmero-Zennorex Information

    /// <summary>
    /// Item row of a complaint. The constructor creates all four IDName members, so callers can set
    /// their id directly on objects built in code.
    /// </summary>
    [DataContract]
    public class LANRERIAWebCRMCustomerComplaintDetail {

        [DataMember]
        public string ID;

        [DataMember]
        public string OrderItemID;

        [DataMember]
        public IDName ItemGroup;

        [DataMember]
        public IDName ItemSubGroup;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName Unit;

        public LANRERIAWebCRMCustomerComplaintDetail() {
            this.ItemGroup = new IDName();
            this.ItemSubGroup = new IDName();
            this.Item = new IDName();
            this.Unit = new IDName();
        }
    }

    /// <summary>
    /// Complaint transaction whose header, numbering and authorization data come from CommonInfo.
    /// The constructor creates every nested object and the Detail list.
    /// </summary>
    [DataContract]
    public class LANRERIAWebCRMCustomerComplaint : TORLANIAWebClass {

        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName TaskCategory;

        [DataMember]
        public IDName AssignedTo;

        [DataMember]
        public IDName Order;

        [DataMember]
        public string OrderItemId;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public IDName Retailer;

        [DataMember]
        public string ContactPerson;

        [DataMember]
        public string Designation;

        [DataMember]
        public string PhoneNo;

        [DataMember]
        public string Email;

        [DataMember]
        public string Complaint;

        [DataMember]
        public LANRERIAWebRetailerCustomerType PartyType;

        [DataMember(IsRequired = false)]
        public LANRERIADocumentActivityStatus Doc_Status;

        [DataMember]
        public List<LANRERIAWebCRMCustomerComplaintDetail> Detail;

        public LANRERIAWebCRMCustomerComplaint() {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.TaskCategory = new IDName();
            this.AssignedTo = new IDName();
            this.Order = new IDName();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.Retailer = new IDName();
            this.Detail = new List<LANRERIAWebCRMCustomerComplaintDetail>();
        }

        #region TORLANIAWebClass Members

        /// <summary>
        /// Returns null, so callers get no control map from this type and must handle null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues() {
            return null;
        }

        /// <summary>
        /// CommonInfo is created before its own SetDefaultValuesAndCleanData call, because that
        /// call would fail on null. The rows inside Detail are not cleaned, only the list itself.
        /// </summary>
        public void SetDefaultValuesAndCleanData() {
            if (this.CommonInfo == null) {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.TaskCategory == null) {
                this.TaskCategory = new IDName();
            }
            if (this.AssignedTo == null) {
                this.AssignedTo = new IDName();
            }
            if (this.Order == null) {
                this.Order = new IDName();
            }
            if (this.Party == null) {
                this.Party = new IDName();
            }
            if (this.SubParty == null) {
                this.SubParty = new IDName();
            }
            if (this.Retailer == null) {
                this.Retailer = new IDName();
            }
            if (this.Detail == null) {
                this.Detail = new List<LANRERIAWebCRMCustomerComplaintDetail>();
            }
        }

        #endregion TORLANIAWebClass Members

        /// <summary>
        /// Checks run in order and stop at the first failure: CommonInfo first, then the party
        /// reference chosen by PartyType. Any PartyType other than Retailer requires a valid Party
        /// id. For example, PartyType Retailer with an invalid Retailer.id returns "Retailer cannot
        /// be left blank" with the Party_Cannot_Left_Blank sub-code. Detail rows are not checked.
        /// Party and Retailer are dereferenced, so SetDefaultValuesAndCleanData must run first on
        /// deserialized input.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type) {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retobj = this.CommonInfo.IsValid(master_type);
            if (retobj.ReturnCode != LANRERIAServiceError.Success) {
                return retobj;
            }
            else if (this.PartyType != LANRERIAWebRetailerCustomerType.Retailer && !LANRERIAValidateData.IsValidGUID(this.Party.id)) {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);
            }
            else if (this.PartyType == LANRERIAWebRetailerCustomerType.Retailer && !LANRERIAValidateData.IsValidGUID(this.Retailer.id)) {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Retailer cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);
            }
            else
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// The numbering input is built only from CommonInfo, so complaint fields do not affect it.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber() {
            LANRERIAInputFor_GetVoucherNumber input = new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            return input;
        }

        /// <summary>
        /// Department and project ids and the remark are set to empty strings, and currentLevel is
        /// set to 1, so authorization starts at the first level with no department or project.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo() {
            LANRERIAWebVoucherAuthorizationInfo input = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            input.Department.id = "";
            input.Project.id = "";
            input.Remark = "";
            input.currentLevel = 1;
            return input;
        }

        /// <summary>
        /// The exception-lookup input is built only from CommonInfo.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException() {
            LANRERIAInputFor_GetVoucherException input = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            return input;
        }
    }


    /// <summary>
    /// One expense line. Amount is stored as received and is not computed from Qty and Rate here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMeetingExpenseDetail {

        [DataMember]
        public string ID;

        [DataMember]
        public string Expense;

        [DataMember]
        public double Qty;

        [DataMember]
        public double Rate;

        [DataMember]
        public double Amount;

        public LANRERIAWebMeetingExpenseDetail() {
        }
    }

    /// <summary>
    /// Meeting expense transaction for a party or a retailer, with a farmer count and village. The
    /// constructor creates CommonInfo, the three IDName members and an empty Detail list.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMeetingExpenseInfo : TORLANIAWebClass {

        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public IDName Retailer;

        [DataMember]
        public int NosOfFarmer;

        [DataMember]
        public string VillageName;

        [DataMember]
        public string Remarks;

        [DataMember]
        public LANRERIAWebRetailerCustomerType PartyType;

        [DataMember]
        public List<LANRERIAWebMeetingExpenseDetail> Detail;

        public LANRERIAWebMeetingExpenseInfo() {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.Retailer = new IDName();
            this.Detail = new List<LANRERIAWebMeetingExpenseDetail>();
        }

        #region TORLANIAWebClass Members

        /// <summary>
        /// Returns null, so this type supplies no control values.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues() {
            return null;
        }

        /// <summary>
        /// Fills the same kinds of nulls as the complaint version, in a different order. The result
        /// is the same because no step depends on an earlier one, except CommonInfo being created
        /// before it is cleaned.
        /// </summary>
        public void SetDefaultValuesAndCleanData() {

            if (this.Party == null) {
                this.Party = new IDName();
            }
            if (this.SubParty == null) {
                this.SubParty = new IDName();
            }
            if (this.Retailer == null) {
                this.Retailer = new IDName();
            }
            if (this.CommonInfo == null) {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.Detail == null) {
                this.Detail = new List<LANRERIAWebMeetingExpenseDetail>();
            }
        }

        #endregion TORLANIAWebClass Members

        /// <summary>
        /// Unlike the complaint check, Party is required only when PartyType is exactly Party, and
        /// any PartyType other than Party or Retailer skips both reference checks. At least one
        /// detail row is required. For example, a valid Retailer with an empty Detail returns "At
        /// least one detail row required" with DetailIsBlank. A null Detail would throw on Count,
        /// so clean the data first.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type) {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retobj = this.CommonInfo.IsValid(master_type);
            if (retobj.ReturnCode != LANRERIAServiceError.Success) {
                return retobj;
            }
            else if (this.PartyType == LANRERIAWebRetailerCustomerType.Party && !LANRERIAValidateData.IsValidGUID(this.Party.id)) {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);
            }
            else if (this.PartyType == LANRERIAWebRetailerCustomerType.Retailer && !LANRERIAValidateData.IsValidGUID(this.Retailer.id)) {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Retailer cannot be left blank", LANRERIASubErrorCode.Nothing);
            }
            else if(this.Detail.Count <= 0) {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "At least one detail row required", LANRERIASubErrorCode.DetailIsBlank);
            }
            else
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Built only from CommonInfo, like the complaint version.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber() {
            LANRERIAInputFor_GetVoucherNumber input = new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            return input;
        }

        /// <summary>
        /// Starts authorization at level 1, with an empty department, project and remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo() {
            LANRERIAWebVoucherAuthorizationInfo input = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            input.Department.id = "";
            input.Project.id = "";
            input.Remark = "";
            input.currentLevel = 1;
            return input;
        }

        /// <summary>
        /// The exception-lookup input depends only on CommonInfo.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException() {
            LANRERIAInputFor_GetVoucherException input = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            return input;
        }
    }
}
