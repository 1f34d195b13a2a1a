/*
 * Defines data-contract records that carry master data between a service and its callers. These
 * are flat bulk-update rows and ID-string filters for parties, items and employees, plus editable
 * records for commission templates, tasks, activities, routings, production lines, process flows,
 * warehouse groups, machines and distribution-list entries. The classes that derive from
 * TORLANIAWebClass share one lifecycle: the constructor allocates nested IDName, CommonInfo and
 * list members, and SetDefaultValuesAndCleanData rebuilds any that arrive null. IsValid then
 * checks a few required fields and returns a LANRERIAServiceRetObject holding Error and a message,
 * or Success and an empty message. Where IsValid reads a nested member it does so without a null
 * check, so SetDefaultValuesAndCleanData must run first on a deserialized object, because
 * DataContractSerializer does not run constructors. Several records also build master-number and
 * voucher-authorization inputs from their CommonInfo.
 */
using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ObmeNia
{
    #region LANRERIAWebPartyMasterBulkUpdate_Detail

    /// <summary>
    /// Party master row for bulk update, with no cleanup or validation methods of its own. Each
    /// DataMember takes its serialized name from the field name, so renaming any field changes the
    /// wire format.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPartyMasterBulkUpdate_Detail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string IDName;

        [DataMember]
        public string Code;

        [DataMember]
        public bool Inactive;

        #region Address and Contact Info

        /// <summary>
        /// Location fields are IDName objects, not text; the constructor pre-allocates each one so
        /// a caller can assign into it directly.
        /// </summary>
        [DataMember]
        public IDName City;

        [DataMember]
        public IDName State;

        [DataMember]
        public IDName Country;

        [DataMember]
        public string CellNo;

        [DataMember]
        public string PhoneNo;

        #endregion

        #region Delivery Address and Contact Info

        [DataMember]
        public IDName DeliveryCity;

        [DataMember]
        public IDName DeliveryState;

        [DataMember]
        public IDName DeliveryCountry;

        [DataMember]
        public string DeliveryCellNo;

        [DataMember]
        public string DeliveryPhoneNo;

        #endregion

        #region PL

        [DataMember]
        public IDName PartyGL;

        #endregion

        #region Category

        [DataMember]
        public IDName Category;

        [DataMember]
        public IDName PriceCategory;

        [DataMember]
        public IDName DiscountCategory;

        [DataMember]
        public IDName Territory;

        [DataMember]
        public IDName Transporter;

        #endregion

        #region Other Details

        [DataMember]
        public bool SubPartyApplicable;

        [DataMember]
        public IDName Salesman;

        [DataMember]
        public IDName Agent;

        #endregion

        #region TDS Details

        /// <summary>
        /// TDSApplicable and TDSSection are stored independently; nothing in this class requires a
        /// section when the flag is set.
        /// </summary>
        [DataMember]
        public bool TDSApplicable;

        [DataMember]
        public IDName TDSSection;

        #endregion

        #region PrimaryBranch

        [DataMember]
        public IDName PrimaryBranch;

        #endregion

        #region Advance Setting

        /// <summary>
        /// Credit limit and credit days each take a basis from their own enum, while price and
        /// discount category share LANRERIAPrice_DiscountCategoryBasedOn; an enum left unset
        /// serializes as its zero value.
        /// </summary>
        [DataMember]
        public LANRERIACreditLimitBasedOn CreditLimitBasedOn;

        [DataMember]
        public LANRERIACreditDaysBasedOn CreditDaysBasedOn;

        [DataMember]
        public LANRERIAPrice_DiscountCategoryBasedOn PriceCategoryBasedon;

        [DataMember]
        public LANRERIAPrice_DiscountCategoryBasedOn DiscountCategoryBasedOn;

        /// <summary>
        /// Serialized under this exact spelling; a rename breaks any caller that sends or reads the
        /// current key.
        /// </summary>
        [DataMember]
        public IDName CashDiscountTamplate;

        #endregion

        #region GST Option

        /// <summary>
        /// GSTIN and its effective date are plain strings; no format check or date parsing happens
        /// in this class.
        /// </summary>
        [DataMember]
        public string GSTIN;

        [DataMember]
        public string GSTEffectiveFrom;

        #endregion

        [DataMember]
        public bool AllowSalesReturn;

        [DataMember]
        public bool MultiCurrency;


        /// <summary>
        /// Allocates all 17 IDName members so none is null on a newly constructed row; strings stay
        /// null, booleans false and enums at zero. A row produced by DataContractSerializer skips
        /// this constructor, so any IDName member absent from its input is null.
        /// </summary>
        public LANRERIAWebPartyMasterBulkUpdate_Detail()
        {
            City = new IDName();
            State = new IDName();
            Country = new IDName();
            DeliveryCity = new IDName();
            DeliveryState = new IDName();
            DeliveryCountry = new IDName();
            PartyGL = new IDName();
            Category = new IDName();
            PriceCategory = new IDName();
            DiscountCategory = new IDName();
            Territory = new IDName();
            Transporter = new IDName();
            Salesman = new IDName();
            Agent = new IDName();
            TDSSection = new IDName();
            PrimaryBranch = new IDName();
            CashDiscountTamplate = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebItemMasterBulkUpdate_Filter

    /// <summary>
    /// Item filter: each criterion is a single string of IDs, not a list. This class neither splits
    /// nor checks them, so the separator and ID format are whatever the reader of the filter
    /// expects.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemMasterBulkUpdate_Filter
    {
        [DataMember]
        public string GroupIDs;

        [DataMember]
        public string SubGroupIDs;

        [DataMember]
        public string Categories;

        [DataMember]
        public string ItemTypeIDs;

        [DataMember]
        public string BrandIDs;

        [DataMember]
        public string HSNCodeIDs;

        [DataMember]
        public string ItemIDs;
    }
    #endregion

    #region LANRERIAWebItemMasterBulkUpdate_Detail

    /// <summary>
    /// Item master row for bulk update. Category is the enum LANRERIAItemMasterCategory here, not
    /// an IDName as on the party row, so the constructor does not allocate it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebItemMasterBulkUpdate_Detail
    {
        #region Master Detail   

        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string Code;

        [DataMember]
        public bool Inactive;

        [DataMember]
        public string PrintName;

        [DataMember]
        public IDName SubGroup;

        [DataMember]
        public IDName Group;

        [DataMember]
        public LANRERIAItemMasterCategory Category;

        #endregion

        #region Unit Detail      


        /// <summary>
        /// Five independent unit references; nothing here ties them to each other or to the
        /// conversion factors PackVsStock and GPackVsPack.
        /// </summary>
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

        #endregion

        #region Rate Unit Management

        /// <summary>
        /// RateFactor pairs with RateUnit; both are stored as given, and the factor is 0 when not
        /// supplied.
        /// </summary>
        [DataMember]
        public double RateFactor;

        [DataMember]
        public IDName RateUnit;

        #endregion

        #region PrcurementType

        [DataMember]
        public LANRERIAItemProcurementType ProcurementType;

        #endregion

        #region StockValuation

        [DataMember]
        public LANRERIAStockValuation ValuationMethod;

        #endregion

        #region DefaultLeadTime

        [DataMember]
        public int DefaultLeadTime;

        #endregion

        #region SubItem management

        [DataMember]
        public bool SubItemApplicable;

        #endregion

        #region Quantit option

        [DataMember]
        public LANRERIAQuantityInput QuantityOption;

        #endregion

        #region Brand

        [DataMember]
        public IDName Brand;

        #endregion

        #region UPC

        [DataMember]
        public bool UPCApplicable;

        #endregion

        #region UnitWise conversion

        /// <summary>
        /// Conversion factors between pack and stock and between grand pack and pack; plain doubles
        /// that default to 0 and that this class never sets or divides by.
        /// </summary>
        [DataMember]
        public double PackVsStock;

        [DataMember]
        public double GPackVsPack;

        #endregion

        #region Auto Gennerated Serial

        [DataMember]
        public bool UniqueSerialApplicable;

        #endregion

        #region AllowChangeInRate

        [DataMember]
        public bool AllowChangeInRate;

        #region OtherItemOption

        [DataMember]
        public bool SkipStockChecking;

        #endregion

        #region Mark Up

        [DataMember]
        public double MarkupRatePer;

        #endregion

        #region Non Inventory


        [DataMember]
        public bool NonInventory;

        #endregion

        #region GST

        [DataMember]
        public IDName HSNCode;

        [DataMember]
        public IDName PurchaseRateUnit;

        [DataMember]
        public bool ReverseInputNotApplicable;

        #endregion

        #endregion

        /// <summary>
        /// Allocates all 11 IDName members; Category and the other enums stay at their zero value.
        /// </summary>
        public LANRERIAWebItemMasterBulkUpdate_Detail()
        {
            SubGroup = new IDName();
            Group = new IDName();
            GrandPackUnit = new IDName();
            PackUnit = new IDName();
            SalesUnit = new IDName();
            PurchaseUnit = new IDName();
            InventoryUnit = new IDName();
            RateUnit = new IDName();
            Brand = new IDName();
            HSNCode = new IDName();
            PurchaseRateUnit = new IDName();

        }
    }
    #endregion

    #region LANRERIAWebEmployeeMasterBulkUpdate_Filter


    /// <summary>
    /// Employee filter with the same shape as the item filter: one ID string per criterion, passed
    /// through unparsed.
    /// </summary>
    [DataContract]
    public class LANRERIAWebEmployeeMasterBulkUpdate_Filter
    {
        [DataMember]
        public string ParentIDs;

        [DataMember]
        public string DesignationIDs;

        [DataMember]
        public string DepartmentIDs;

        [DataMember]
        public string BranchIDs;


        [DataMember]
        public string CategoryIDs;

        [DataMember]
        public string ShiftIDs;

        [DataMember]
        public string EmployeeIDs;
    }
    #endregion

    #region LANRERIAWebSalesmanAgentCommissionTemplate_Info
    /// <summary>
    /// Commission template record: a template reference, two enum choices and a list of per-ID
    /// rates in details.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSalesmanAgentCommissionTemplate_Info : TORLANIAWebClass
    {
        [DataMember]
        public IDName Template;

        [DataMember]
        public LANRERIASalesmanAgentCommissionTemplateBasedOn BasedOn;

        [DataMember]
        public LANRERIASalesmanAgentCommissionTemplateCommissionOn CommissionOn;

        /// <summary>
        /// Serialized under the lowercase key details, unlike most members in this file.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebSalesmanAgentCommissionTemplate_Detail> details;

        public LANRERIAWebSalesmanAgentCommissionTemplate_Info()
        {
            Template = new IDName();
            details = new List<LANRERIAWebSalesmanAgentCommissionTemplate_Detail>();
        }

        /// <summary>
        /// Returns null unconditionally, as it does in every class below that defines it, so any
        /// caller must treat null as meaning no control values.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Rebuilds only Template and the details list when they are null; entries inside details
        /// are left as they are, including null ones.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Template == null)
            {
                Template = new IDName();
            }
            if (details == null)
            {
                details = new List<LANRERIAWebSalesmanAgentCommissionTemplate_Detail>();
            }
        }

        /// <summary>
        /// master_type is not read. Only Template.name is checked, with IsNullOrWhiteSpace, so a
        /// name of three spaces returns Error with no sub-error code, unlike the other records.
        /// Template must be non-null here, which SetDefaultValuesAndCleanData guarantees.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(Template.name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Template name can not be left blank");
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebSalesmanAgentCommissionTemplate_Detail

    /// <summary>
    /// One commission rate row: an ID string and a Rate double, neither of which is checked
    /// anywhere in this file.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSalesmanAgentCommissionTemplate_Detail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public double Rate;

    }
    #endregion

    #region LANRERIAWebEmployeeMasterBulkUpdate_Detail

    /// <summary>
    /// Employee row for bulk update. It has no reference-type members that need allocating, so it
    /// has no constructor; all strings default to null and all flags to false.
    /// </summary>
    [DataContract]
    public class LANRERIAWebEmployeeMasterBulkUpdate_Detail
    {
        #region Master Detail

        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string Code;


        /// <summary>
        /// Whole-number periods that default to 0; their field names are the wire keys, so keep the
        /// spelling.
        /// </summary>
        [DataMember]
        public int ProbMonth;

        [DataMember]
        public int NoticDays;

        [DataMember]
        public bool Perquisite;

        #endregion
                
        #region ESI Detail

        /// <summary>
        /// ESIApplicable and ESINo are independent; a number is not required when the flag is true,
        /// and the same holds for the PF fields.
        /// </summary>
        [DataMember]
        public bool ESIApplicable;

        [DataMember]
        public string ESINo;

        /// <summary>
        /// Dates in this row, such as ESIStartDate, PFStartDate and the ValidUpto fields, travel as
        /// strings with no parsing or range check here.
        /// </summary>
        [DataMember]
        public string ESIStartDate;
        #endregion

        #region PF Detail

        [DataMember]
        public bool PFApplicable;

        [DataMember]
        public string PFNo;

        [DataMember]
        public string PFStartDate;

        /// <summary>
        /// Two separate flags, one suffixed _Emp and one _Employer; setting one does not affect the
        /// other.
        /// </summary>
        [DataMember]
        public bool PFOnFullAmount_Emp;

        [DataMember]
        public bool PFOnFullAmount_Employer;
        #endregion

        #region Attendance Detail

        [DataMember]
        public bool OTApplicable;

        [DataMember]
        public string ECardNo;

        [DataMember]
        public string MappingCode;
        #endregion

        #region Other Detail

        [DataMember]
        public string Phone;

        [DataMember]
        public string CellNo;

        [DataMember]
        public string CivilIDNo;


        [DataMember]
        public string VisaValidUpto;

        [DataMember]
        public string RationCardNo;

        [DataMember]
        public string PassportNo;

        [DataMember]
        public string PassportValidUpto;

        [DataMember]
        public string DLNo;

        [DataMember]
        public string DLValidUpto;

        [DataMember]
        public string VoterCardNo;

        [DataMember]
        public LANRERIAEmployeeType Type;

        [DataMember]
        public bool ProfessionalTaxApplicable;

        [DataMember]
        public bool LWFApplicable;

        [DataMember]
        public string PANNo;

        [DataMember]
        public string UANNo;
        #endregion

        #region Bank Detail
        /// <summary>
        /// Up to two bank accounts are held as fixed numbered fields rather than a list; supporting
        /// a third needs new members and changes the contract.
        /// </summary>
        [DataMember]
        public string Bank1Name;

        [DataMember]
        public string Bank1Branch;

        [DataMember]
        public string Bank1A_CNo;

        [DataMember]
        public string Bank1SwiftCode;

        [DataMember]
        public string Bank2Name;

        [DataMember]
        public string Bank2Branch;

        [DataMember]
        public string Bank2A_CNo;

        [DataMember]
        public string Bank2SwiftCode;
        #endregion
    }
    #endregion

    #region LANRERIAWebTaskDetailInfo

    /// <summary>
    /// Task detail record: a remark, a target user and a status.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTaskDetailInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Remark;

        [DataMember]
        public IDName User;

        [DataMember]
        public LANRERIATaskStatus Status;

        /// <summary>
        /// Allocates User so that IsValid can read User.id on a new object.
        /// </summary>
        public LANRERIAWebTaskDetailInfo()
        {
            User = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (User == null)
            {
                User = new IDName();
            }
        }

        /// <summary>
        /// Checks run in order and the first failure wins. A blank or whitespace Remark returns
        /// Remarks_Cannot_Left_Blank before the user is looked at, even when User.id is a valid
        /// GUID. Otherwise User.id must pass LANRERIAValidateData.IsValidGUID or the result is
        /// To_User_Cannot_Left_Blank. Status is not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(Remark))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Remark cannot be left blank", LANRERIASubErrorCode.Remarks_Cannot_Left_Blank);
            }

            if (!LANRERIAValidateData.IsValidGUID(User.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "User To cannot be left blank", LANRERIASubErrorCode.To_User_Cannot_Left_Blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebActivityMasterInfo
    /// <summary>
    /// Activity master record; its name and other shared master fields live in CommonInfo, with
    /// UnderFunctionIDs held as a single ID string.
    /// </summary>
    [DataContract]
    public class LANRERIAWebActivityMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string UnderFunctionIDs;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        /// <summary>
        /// Allocated by the constructor; IsValid reads CommonInfo.Name directly, so this member
        /// must not be null by then.
        /// </summary>
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebActivityMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Rebuilds CommonInfo if null and then always calls its SetDefaultValuesAndCleanData, so
        /// nested defaults are applied to new and existing objects alike. The same two steps appear
        /// in every CommonInfo-based record below.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Only CommonInfo.Name is required, and a whitespace-only name fails with NameBlank.
        /// UnderFunctionIDs and RowStatus are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebProductionRoutingMasterInfo
    /// <summary>
    /// Production routing record: CommonInfo plus the operations it uses, held as one ID string.
    /// </summary>
    [DataContract]
    public class LANRERIAWebProductionRoutingMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string OperationIDs;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebProductionRoutingMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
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
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Delegates to CommonInfo, so the master-number input comes entirely from the shared
        /// fields.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Builds the authorization input from CommonInfo, then sets the department and project ids
        /// to empty strings, blanks the remark and starts at level 1. The nested initializers such
        /// as Department = { id = "" } assign into the objects the constructor already holds rather
        /// than creating new ones, so Department and Project must be non-null after construction.
        /// The same builder is repeated in the line, warehouse group and machine records.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,

            };
        }
    }
    #endregion

    #region LANRERIAWebProductionLineMasterInfo
    /// <summary>
    /// Production line record: CommonInfo, a production floor reference and a line type enum.
    /// </summary>
    [DataContract]
    public class LANRERIAWebProductionLineMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName ProductionFloor;

        [DataMember]
        public LANRERIAProductionLineType LineType;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebProductionLineMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            ProductionFloor = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores ProductionFloor after the CommonInfo steps, so a cleaned object has both nested
        /// members allocated.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (ProductionFloor == null)
            {
                ProductionFloor = new IDName();
            }
        }

        /// <summary>
        /// Requires only a non-blank CommonInfo.Name; ProductionFloor and LineType may be left
        /// empty.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,

            };
        }
    }
    #endregion

    #region LANRERIAWebFinishProductionProcessFlowInputDetail
    /// <summary>
    /// One input line of a process-flow operation: item, sub-item, unit, two quantities, remark and
    /// procurement type. UnitQty and Qty are stored separately, and nothing here derives one from
    /// the other.
    /// </summary>
    [DataContract]
    public class LANRERIAWebFinishProductionProcessFlowInputDetail : TORLANIAWebClass
    {
        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public IDName Unit;

        [DataMember]
        public double UnitQty;

        [DataMember]
        public double Qty;

        [DataMember]
        public string Remark;

        [DataMember]
        public LANRERIAItemProcurementType ProcurementType;

        public LANRERIAWebFinishProductionProcessFlowInputDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            Unit = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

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
            if (Unit == null)
            {
                Unit = new IDName();
            }
        }

        /// <summary>
        /// Always returns Success; no field of an input line is validated here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebFinishProductionProcessFlowOutputDetail
    /// <summary>
    /// One output line of the flow, keyed by ID and tied to an Operation, carrying the input lines
    /// listed under it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebFinishProductionProcessFlowOutputDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Operation;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public IDName Unit;

        [DataMember]
        public double Qty;

        [DataMember]
        public string Remark;

        [DataMember]
        public List<LANRERIAWebFinishProductionProcessFlowInputDetail> InputDetail;

        public LANRERIAWebFinishProductionProcessFlowOutputDetail()
        {
            Operation = new IDName();
            Item = new IDName();
            SubItem = new IDName();
            Unit = new IDName();
            InputDetail = new List<LANRERIAWebFinishProductionProcessFlowInputDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Rebuilds this line's four IDName members and the InputDetail list, but does not clean
        /// the entries. An input line whose Item is null stays that way unless the caller cleans it
        /// too.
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
            if (Operation == null)
            {
                Operation = new IDName();
            }
            
            if (Unit == null)
            {
                Unit = new IDName();
            }
            if (InputDetail == null)
            {
                InputDetail = new List<LANRERIAWebFinishProductionProcessFlowInputDetail>();
            }

        }

        /// <summary>
        /// Always returns Success, whatever the output line or its input lines contain.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebFinishProductionProcessFlowMasterInfo
    /// <summary>
    /// Process flow for one item and sub-item. It forms a tree: this record holds output lines, and
    /// each output line holds input lines. EffectiveFrom is a string and NewMode a flag; neither is
    /// interpreted in this class.
    /// </summary>
    [DataContract]
    public class LANRERIAWebFinishProductionProcessFlowMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public string EffectiveFrom;

        [DataMember]
        public bool NewMode;


        [DataMember]
        public List<LANRERIAWebFinishProductionProcessFlowOutputDetail> OutputDetail;

        public LANRERIAWebFinishProductionProcessFlowMasterInfo()
        {
            Item = new IDName();
            SubItem = new IDName();
            OutputDetail = new List<LANRERIAWebFinishProductionProcessFlowOutputDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Cleans only this level. Output lines and their input lines must be cleaned separately,
        /// for example by calling each line's SetDefaultValuesAndCleanData in turn.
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
            if (OutputDetail == null)
            {
                OutputDetail = new List<LANRERIAWebFinishProductionProcessFlowOutputDetail>();
            }
        }

        /// <summary>
        /// Always returns Success: no field, list length or nested line is checked, so a flow with
        /// an empty OutputDetail passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region LANRERIAWebWarehouseGroupMasterInfo
    /// <summary>
    /// Warehouse group record: CommonInfo, branch IDs held as one string, and two flags for
    /// skipping gate-in and gate-out; only the name is validated.
    /// </summary>
    [DataContract]
    public class LANRERIAWebWarehouseGroupMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string UnderBranchIDs;

        [DataMember]
        public bool SkipGateInForSame;

        [DataMember]
        public bool SkipGateOutForSame;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebWarehouseGroupMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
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
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,

            };
        }
    }
    #endregion

    #region LANRERIAWebMachineMasterMaintenenanceDetail

    /// <summary>
    /// One maintenance plan entry for a machine: a frequency enum and a plan reference that the
    /// constructor allocates. It has no cleanup or validation method.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMachineMasterMaintenenanceDetail
    {
        [DataMember]
        public LANRERIAMachineMaintenanceFrequency Frequency;

        [DataMember]
        public IDName Plan;

        public LANRERIAWebMachineMasterMaintenenanceDetail()
        {
            Plan = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebMachineMasterInfo
    /// <summary>
    /// Machine record: CommonInfo, machine type, asset number, operation IDs as one string,
    /// capacity, condition, purchase and sold dates as strings, and a list of maintenance plan
    /// entries.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMachineMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public IDName MachineType;

        [DataMember]
        public string Machine_AssetNo;

        [DataMember]
        public string OperationIDs;

        [DataMember]
        public double Capacity;

        [DataMember]
        public LANRERIAMachineCondition MachineCondition;

        [DataMember]
        public string PurchaseDate;

        [DataMember]
        public string SoldDate;

        /// <summary>
        /// PlandDetail is the wire key; keep the spelling when changing this member.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebMachineMasterMaintenenanceDetail> PlandDetail;

        public LANRERIAWebMachineMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            MachineType = new IDName();
            PlandDetail = new List<LANRERIAWebMachineMasterMaintenenanceDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores CommonInfo with its nested defaults, then MachineType and the PlandDetail list.
        /// Entries in PlandDetail are not revisited, so an entry whose Plan is null stays null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (MachineType == null)
            {
                MachineType = new IDName();
            }
            if (PlandDetail == null)
            {
                PlandDetail = new List<LANRERIAWebMachineMasterMaintenenanceDetail>();
            }
        }

        /// <summary>
        /// Only the name is required. Capacity, dates and plan entries are accepted as given,
        /// including a zero Capacity or an empty plan list.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,

            };
        }
    }
    #endregion

    #region LANRERIADistributionListDetail

    /// <summary>
    /// Recipient entry in a distribution list. It does not derive from TORLANIAWebClass, and its
    /// IsValid takes no menu argument.
    /// </summary>
    [DataContract]
    public class LANRERIADistributionListDetail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string Email;

        [DataMember]
        public string Phone;

        /// <summary>
        /// Checks Name, then Email, and returns the first failure: Name "Ops" with Email " " fails
        /// on the email check. Only blankness is tested, not address format, and Phone is optional.
        /// </summary>
        public LANRERIAServiceRetObject IsValid()
        {

            if (String.IsNullOrWhiteSpace(Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank");
            }

            if (String.IsNullOrWhiteSpace(Email))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Email cannot be left blank");
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

    }

    #endregion
}
