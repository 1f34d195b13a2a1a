/*
 * Declares serializable data carriers for dashboard, ledger master, base-rate correction, garment
 * size set, serial-number lookup and weighment payloads, with members marked DataMember so a
 * data-contract serializer can carry them. The master classes derive from TORLANIAWebClass and
 * share one life cycle: the constructor creates nested objects, SetDefaultValuesAndCleanData
 * replaces any that arrive null, and IsValid reports the outcome as a LANRERIAServiceRetObject.
 * The ledger and base-rate masters also pass their CommonInfo on to master-number generation and
 * voucher authorization. The lookup, FPC and weighment classes hold only fields and have no
 * behaviour.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ObmeNia
{
    #region Accounts Home Section
    #region Dashboard

    /// <summary>
    /// Pairs the dashboard's key-figure items with its widget items. Both lists start empty rather
    /// than null, so a caller can add to them straight away.
    /// </summary>
    public class LANRERIAWebDashboardInfo
    {
        [DataMemberAttribute]
        public List<LANRERIAWebDashboardKeyFigureItem> KeyFigures;

        [DataMemberAttribute]
        public List<LANRERIAWebDashboardItem> WidgetItems;

        public LANRERIAWebDashboardInfo()
        {
            KeyFigures = new List<LANRERIAWebDashboardKeyFigureItem>();

            WidgetItems = new List<LANRERIAWebDashboardItem>();
        }        
    }   

    #endregion Dashboard
    #endregion Accounts Home Section

    #region Accounts Desk Section
    #region Accounts Web Master

    #region Accounts Master

    #region Account_Ledger

    #region Account_Ledger - GL

    #region Account_Ledger - LM_GL

    /// <summary>
    /// Ledger master record covering group placement, ledger type, bank details, depreciation
    /// ledgers and attribute flags, with the shared name and number data kept in CommonInfo.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebLedgerMasterInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public string IDName;

        /// <summary>
        /// Parent group as an IDName, whose id and name are filled by the caller.
        /// </summary>
        [DataMemberAttribute]
        public IDName UnderGroup;

        [DataMemberAttribute]
        public LANRERIALedgerType LedgerType;

        [DataMemberAttribute]
        public bool LinkWithEmployee;

        [DataMemberAttribute]
        public bool SubLedger;

        [DataMemberAttribute]
        public GLNatureType LedgerGroupNature;

        /// <summary>
        /// One flag per attribute slot, identified only by position. The constructor sizes the list
        /// to ten entries, all false.
        /// </summary>
        [DataMemberAttribute]
        public List<bool> AttributeApplicable;

        /// <summary>
        /// Same position-based flags for the MD attribute slots. The constructor creates five
        /// entries, all false.
        /// </summary>
        [DataMemberAttribute]
        public List<bool> MDAttributeApplicable;

        [DataMemberAttribute]
        public LANRERIAWebLedgerBankInfo Bank;

        [DataMemberAttribute]
        public GLMainGroupType MainGroupType;

        [DataMemberAttribute]
        public IDName BudgetTemplate;

        [DataMemberAttribute]
        public IDName DepreciationGL;

        [DataMemberAttribute]
        public IDName AccumulatedDepreciationGL;

        [DataMemberAttribute]
        public IDName DepreciationSL;

        [DataMemberAttribute]
        public IDName AccumulatedDepreciationSL;

        [DataMemberAttribute]
        public bool TDSApplicable;


        /// <summary>
        /// Shared master data. IsValid, InputFor_GetMasterNumber and
        /// InputFor_VoucherAuthorizationInfo all read it without a null check.
        /// </summary>
        [DataMemberAttribute]
        public LANRERIAWebMasterCommonInfo CommonInfo;
                
        #region Extended for Advance Settings

        /// <summary>
        /// Currency ids are carried as one string rather than a list, and this class neither splits
        /// nor checks it.
        /// </summary>
        [DataMemberAttribute]
        public string CurrencyIDs;

        #endregion Extended for Advance Settings
 
        /// <summary>
        /// Creates every nested object, so a new ledger can be bound or serialized without null
        /// members. BudgetTemplate and the four depreciation references start as empty IDName
        /// instances.
        /// </summary>
        public LANRERIAWebLedgerMasterInfo()
        {
            UnderGroup = new IDName();
            Bank = new LANRERIAWebLedgerBankInfo();
            BudgetTemplate = new IDName();
            DepreciationGL = new IDName();
            AccumulatedDepreciationGL = new IDName();
            DepreciationSL = new IDName();
            AccumulatedDepreciationSL = new IDName();

            CommonInfo = new LANRERIAWebMasterCommonInfo();

            // Ten slots here and five below. SetDefaultValuesAndCleanData does not rebuild these
            // lists, so a list that arrives null or shorter stays that way.
            AttributeApplicable = new List<bool>{ false, false, false, false, false , false, false, false, false, false };
            MDAttributeApplicable = new List<bool> { false, false, false, false, false };
        }

        #region Interface Implementation

        /// <summary>
        /// Returns null rather than an empty dictionary, so callers must handle null before reading
        /// control values.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repairs a record that arrived with null members. CommonInfo is created if missing and
        /// then cleaned by its own SetDefaultValuesAndCleanData, and each null IDName or Bank
        /// reference is replaced by a fresh instance. Members that are already set are left
        /// untouched. Run this before IsValid, which reads CommonInfo.Name without checking
        /// CommonInfo.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            // Runs on both a fresh and an existing CommonInfo, so its own defaults are applied
            // either way.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (UnderGroup == null)
            {
                UnderGroup = new IDName();
            }

            if (Bank == null)
            {
                Bank = new LANRERIAWebLedgerBankInfo();
            }            

            if (BudgetTemplate == null)
            {
                BudgetTemplate = new IDName();
            }

            if(DepreciationGL == null)
            {
                DepreciationGL = new IDName();
            }

            if(AccumulatedDepreciationGL == null)
            {
                AccumulatedDepreciationGL = new IDName();
            }

            if(DepreciationSL == null)
            {
                DepreciationSL = new IDName();
            }

            if(AccumulatedDepreciationSL == null)
            {
                AccumulatedDepreciationSL = new IDName();
            }
        }

        /// <summary>
        /// Checks only the name; master_type is not used. A null, empty or whitespace name such as
        /// "  " returns Error with NameBlank, and anything else returns Success with an empty
        /// message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Delegates entirely to CommonInfo, so the request reflects whatever common data the
        /// record holds.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Builds authorization input from CommonInfo, then clears the department and project ids,
        /// blanks the remark and starts at level 1. The nested initializers set id on the
        /// Department and Project objects that already exist after the constructor call; they do
        /// not create new ones, so those objects must be non-null at that point.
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

        #endregion Interface Implementation
    }

    /// <summary>
    /// Holds a booking period as two strings and an amount in USD as a double. No parsing or range
    /// checking is done here.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebFPCInfo
    {
        [DataMemberAttribute]
        public string BookingFrom;

        [DataMemberAttribute]
        public string BookingUpto;

        [DataMemberAttribute]
        public double USDAmount;
    }

    #endregion Account_Ledger - LM_GL

    #endregion Account_Ledger - GL

    #endregion Account_Ledger

    #region Item

    #region Item - IM

    #region Item - IM_CM_BSCF

    /// <summary>
    /// Base-rate correction master: a factor Value, the basis it applies to, and the shared common
    /// data.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebBaseRateCorrectionMasterInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMemberAttribute]
        public LANRERIAItemPropertyCorrectionFactorBasedOn BasedOn;

        /// <summary>
        /// A double with no range imposed here, so zero or negative values pass IsValid.
        /// </summary>
        [DataMemberAttribute]
        public double Value;

        public LANRERIAWebBaseRateCorrectionMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only CommonInfo needs repair, because BasedOn and Value are value types and cannot be
        /// null.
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
        /// Same rule as the ledger master: a blank name fails with NameBlank, otherwise Success.
        /// BasedOn and Value are not checked.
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

        /// <summary>
        /// Same preset as the ledger master: department and project ids cleared on the existing
        /// objects, empty remark, level 1.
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

        #endregion Interface Implementation
    }

    #endregion Item - IM_CM_BSCF

    #endregion Item - IM

    #endregion Item

    #endregion Accounts Master

    #region Accounts Transaction



    #endregion Accounts Transaction
    #endregion Accounts Web Master
    #endregion Accounts Desk Section

    #region Garments Desk

    #region Gar Master

    #region Gar_Extra_Masters

    #region Gar Garment Size Set Master

    /// <summary>
    /// Garment size set: a named group of IDName sizes with an inactive flag and a row status. It
    /// keeps ID and Name directly instead of using a common info object, and has no
    /// number-generation or authorization helpers.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebGarGarmentSizeSetMasterInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public string ID;

        [DataMemberAttribute]
        public string Name;

        [DataMemberAttribute]
        public bool Inactive;

        /// <summary>
        /// Entries keep the order the list holds. Duplicates are not filtered.
        /// </summary>
        [DataMemberAttribute]
        public List<IDName> SizeList;

        [DataMemberAttribute]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebGarGarmentSizeSetMasterInfo()
        {
            SizeList = new List<IDName>();
        }

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only SizeList is repaired here; a null Name or ID stays null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (SizeList == null)
            {
                SizeList = new List<IDName>();
            }
        }

        /// <summary>
        /// Accepts every record, including one with a blank name or an empty size list.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }        

        #endregion Interface Implementation
    }

    #endregion Gar Garment Size Set Master

    #endregion Gar_Extra_Masters

    #endregion Gar Master

    #endregion Garments Desk

    #region Garments Web Master Lookup

    /// <summary>
    /// Search input for serial-number lookup. SearchValue and PickFrom say what to look for, and
    /// the item, location, party and voucher ids narrow the result. The From* ids sit beside the
    /// plain branch, godown and division ids, so one request can carry two locations.
    /// </summary>
    public class LANRERIAInputForLookupSerialNo
    {
        [DataMemberAttribute]
        public string SearchValue;

        [DataMemberAttribute]
        public LANRERIAMultiDetailPickFrom PickFrom;

        [DataMemberAttribute]
        public string ItemID;

        [DataMemberAttribute]
        public string SubItemID;

        [DataMemberAttribute]
        public string DivisionID;

        [DataMemberAttribute]
        public string BranchID;

        [DataMemberAttribute]
        public string GodownID;

        [DataMemberAttribute]
        public string PartyID;

        [DataMemberAttribute]
        public LANRERIAMenuMaster VType;

        [DataMemberAttribute]
        public string FromBranchID;

        [DataMemberAttribute]
        public string FromGodownID;

        [DataMemberAttribute]
        public string FromDivisionID;

        [DataMemberAttribute]
        public string VoucherID;

        [DataMemberAttribute]
        public FCAPOSSaleMode POSSalesReturn;
    }

    /// <summary>
    /// Input for serial-number checks during an issue. It carries the same filters as the lookup
    /// input but replaces SearchValue and PickFrom with MD1, MD2 and MD3.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAInputForSerialNoValidationInIssue
    {
        [DataMemberAttribute]        
        public string MD1;

        [DataMemberAttribute]
        public string MD2;

        [DataMemberAttribute]
        public string MD3;

        [DataMemberAttribute]
        public string ItemID;

        [DataMemberAttribute]
        public string SubItemID;

        [DataMemberAttribute]
        public string DivisionID;

        [DataMemberAttribute]
        public string BranchID;

        [DataMemberAttribute]
        public string GodownID;

        [DataMemberAttribute]
        public string PartyID;

        [DataMemberAttribute]
        public LANRERIAMenuMaster VType;

        [DataMemberAttribute]
        public string FromBranchID;

        [DataMemberAttribute]
        public string FromGodownID;

        [DataMemberAttribute]
        public string FromDivisionID;

        [DataMemberAttribute]
        public string VoucherID;

        [DataMemberAttribute]
        public FCAPOSSaleMode POSSalesReturn;
    }

    #endregion Garments Web Master Lookup

    #region Others

    #region Weighment

    /// <summary>
    /// Weighment reading with gross and tare weights, each paired with its own time string. It also
    /// holds vehicle, party and operator text, five free other_use slots and a location id. No net
    /// weight field is held.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWeighmentInfo        
    {
        [DataMemberAttribute]
        public double gross_weight;

        /// <summary>
        /// Time is kept as a plain string, and this class enforces no format.
        /// </summary>
        [DataMemberAttribute]
        public string gross_datetime;

        [DataMemberAttribute]
        public double tare_weight;

        [DataMemberAttribute]
        public string tare_datetime;

        [DataMemberAttribute]
        public string vehicle_no;

        [DataMemberAttribute]
        public string customer_name;

        [DataMemberAttribute]
        public string vendor;

        [DataMemberAttribute]
        public string transporter;

        [DataMemberAttribute]
        public string mateial;

        [DataMemberAttribute]
        public string other_use1;

        [DataMemberAttribute]
        public string other_use2;

        [DataMemberAttribute]
        public string other_use3;

        [DataMemberAttribute]
        public string other_use4;

        [DataMemberAttribute]
        public string other_use5;

        [DataMemberAttribute]
        public string operator_name1;

        [DataMemberAttribute]
        public string operator_name2;

        /// <summary>
        /// An integer id, unlike the string ids used by the other classes in this file.
        /// </summary>
        [DataMemberAttribute]
        public int location_id;
    }

    #endregion Weighment

    #endregion Others
}
