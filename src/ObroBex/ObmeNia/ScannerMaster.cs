/*
 * Defines serializable data-transfer classes. Each one marks its public fields with DataMember so
 * that only those fields are serialized, and several header classes own a list of detail rows. The
 * classes deriving from TORLANIAWebClass share three helpers. GetControlValues returns null in
 * every one of them. SetDefaultValuesAndCleanData, where it has a body, replaces null lists and
 * IDName members with new instances. IsValid reports Success in every class except the dashboard
 * item, which fails when no columns are configured. The DataContract serializer builds objects
 * without running constructors, so the constructor defaults are lost for any member missing from a
 * payload; calling SetDefaultValuesAndCleanData after deserialization restores them before the
 * members are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// A header with a list of Detail rows. The constructor starts Detail as an empty list, so a
    /// new instance can have rows appended without a null check.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMailDistributionListInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public List<LANRERIAWebMailDistributionDetail> Detail;

        public LANRERIAWebMailDistributionListInfo()
        {
            Detail = new List<LANRERIAWebMailDistributionDetail>();
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so any caller that iterates the result
        /// must test for null first.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Needed after deserialization: the serializer skips the constructor, so a payload without
        /// Detail leaves it null, and this method puts an empty list back. Rows already in the list
        /// are not visited.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebMailDistributionDetail>();
            }
        }

        /// <summary>
        /// Performs no checks and ignores master_type, so every instance passes with an empty
        /// message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

    }

    /// <summary>
    /// A flat settings record with no child lists. Its constructor and SetDefaultValuesAndCleanData
    /// are both empty, so every string member stays null until it is set.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobileDeviceDataInfo : TORLANIAWebClass
    {
        [DataMember]
        public int TrackingTimeMinute;
        [DataMember]
        public LANRERIAItemSelection ItemSelection;
        [DataMember]
        public LANRERIAQuantityInput QuantityInput;
        [DataMember]
        public bool ItemAttributeRequired;
        [DataMember]
        public bool LedgerAttributeRequired;
        [DataMember]
        public bool TimeSheetAttributeRequired;
        [DataMember]
        public string DeviceID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string GodownID;
        [DataMember]
        public string DeviceName;
        [DataMember]
        public string UserIDs;
        [DataMember]
        public string Prefix;
        [DataMember]
        public string ItemGroupIDs;
        [DataMember]
        public string PriceCategoryID;
        [DataMember]
        public string PrintAddress1;
        [DataMember]
        public string PrintAddress2;
        [DataMember]
        public string PrintTINNo;

        public LANRERIAWebMobileDeviceDataInfo()
        {

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Accepts any state, including a null DeviceID or BranchID.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// A plain data holder with no base class and none of the validation helpers. Every string
    /// member starts as null and stays null until assigned.
    /// </summary>
    [DataContract]
    public class LANRERIAWebGridImportFormatInfo
    {
        [DataMember]
        public string FormatID;
        [DataMember]
        public string GridName;
        [DataMember]
        public string FormatName;
        [DataMember]
        public string FormatString;
        [DataMember]
        public string EvaluationField;

        public LANRERIAWebGridImportFormatInfo()
        {

        }
    }

    /// <summary>
    /// Has no constructor of its own, so MenuID, NewSequence and IsApplicableForAll start at their
    /// type defaults and the strings start at null.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMenuConfigurationInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAMenuMaster MenuID;
        [DataMember]
        public string NewParentID;
        [DataMember]
        public string NewCaption;
        [DataMember]
        public int NewSequence;
        [DataMember]
        public bool IsApplicableForAll;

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
    /// A single row with no helpers. BillDate is held as a string, so any parsing or format rule
    /// belongs to whoever fills or reads it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebOpeningDDBReceivableDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string DDBNo;
        [DataMember]
        public string BillNo;
        [DataMember]
        public string BillDate;
        [DataMember]
        public double Amount;
        
        public LANRERIAWebOpeningDDBReceivableDetail()
        {             
        }
    }

    /// <summary>
    /// A header that owns two IDName selections, the Detail rows and a
    /// LANRERIAWebTransactionCommonInfo block. The constructor creates all four, so a fresh
    /// instance has no null reference members except DeleteIDs.
    /// </summary>
    [DataContract]
    public class LANRERIAWebOpeningDDBReceivableInfo : TORLANIAWebClass
    {
        [DataMember]
        public string DeleteIDs;
        [DataMember]
        public IDName DDBReceivableGL;
        [DataMember]
        public IDName DDBReceivableSL;
        [DataMember]
        public List<LANRERIAWebOpeningDDBReceivableDetail> Detail;
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        public LANRERIAWebOpeningDDBReceivableInfo()
        {
            DDBReceivableGL = new IDName();
            DDBReceivableSL = new IDName();
            Detail = new List<LANRERIAWebOpeningDDBReceivableDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces each of the four members that deserialization left null, one check per member,
        /// so present members keep their received values.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (DDBReceivableGL == null)
            {
                DDBReceivableGL = new IDName();
            }
            if (DDBReceivableSL == null)
            {
                DDBReceivableSL = new IDName();
            }           
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebOpeningDDBReceivableDetail>();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            // Always delegates to CommonInfo's own cleanup. The null check on CommonInfo must stay
            // ahead of this call, because a payload without CommonInfo would otherwise make it
            // throw NullReferenceException.
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }


    /// <summary>
    /// One bill row. The constructor creates all ten IDName members, so their fields can be
    /// assigned straight away; strings stay null and numbers stay at zero.
    /// </summary>
    [DataContract]
    public class LANRERIAWebOpeningUnPaidBillsDetail
    {
        [DataMember]
        public string ID;        
        [DataMember]
        public IDName Currency;
        [DataMember]
        public IDName Item;             
        [DataMember]
        public string Prefix;
        [DataMember]
        public string BillNo;
        [DataMember]
        public string Suffix;
        [DataMember]
        public double FC_Amount;
        [DataMember]
        public double Amount;
        [DataMember]
        public double ConversionRate;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;  
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName Division;
        [DataMember]
        public string BillDate;
        [DataMember]
        public string DueDate;
        [DataMember]
        public string RefNo;
        [DataMember]
        public string RefDate;
        [DataMember]
        public int DrCr;
        [DataMember]
        public IDName Salesman;
        [DataMember]
        public double BillNetAmount;
        [DataMember]
        public IDName Project;
        [DataMember]
        public IDName WorkOrder;
        [DataMember]
        public IDName Site;

        public LANRERIAWebOpeningUnPaidBillsDetail()
        {
            Item = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            Branch = new IDName();
            Division = new IDName();
            Salesman = new IDName();
            Project = new IDName();
            WorkOrder = new IDName();
            Site = new IDName();
            Currency = new IDName();
        }
    }

    /// <summary>
    /// A header with its own ID strings and ConversionRate. Each Detail row also has IDName members
    /// and a ConversionRate, and nothing in this class copies values between the header and the
    /// rows.
    /// </summary>
    [DataContract]
    public class LANRERIAWebOpeningUnPaidBillsInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string CurrencyID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public double ConversionRate;
        [DataMember]
        public string DeleteIDs;
        [DataMember]
        public List<LANRERIAWebOpeningUnPaidBillsDetail> Detail;

        public LANRERIAWebOpeningUnPaidBillsInfo()
        {
            Detail = new List<LANRERIAWebOpeningUnPaidBillsDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repairs only the Detail list itself. A row that arrived without, for example, Party
        /// keeps a null Party, because the rows are not visited.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(Detail == null)
            {
                Detail = new List<LANRERIAWebOpeningUnPaidBillsDetail>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// One row linking a User to three IDName members. The constructor creates all four, so none of
    /// them starts null.
    /// </summary>
    [DataContract]
    public class LANRERIAWebAuthorizationGroupDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName User;
        [DataMember]
        public IDName Attribute1MappingIDs;
        [DataMember]
        public IDName Attribute2MappingIDs;
        [DataMember]
        public IDName Attribute3MappingIDs;

        public LANRERIAWebAuthorizationGroupDetail()
        {
            User = new IDName();
            Attribute1MappingIDs = new IDName();
            Attribute2MappingIDs = new IDName();
            Attribute3MappingIDs = new IDName();
        }
    }


    /// <summary>
    /// A header with three UserAssignedBasedOn members and a list of rows. Only Detail is created
    /// by the constructor; the three attribute members keep their type defaults.
    /// </summary>
    [DataContract]
    public class LANRERIAWebAuthorizationGroupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string GroupName;
        [DataMember]
        public LANRERIAAuthorizationAttribute UserAssignedBasedOn1;
        [DataMember]
        public LANRERIAAuthorizationAttribute UserAssignedBasedOn2;
        [DataMember]
        public LANRERIAAuthorizationAttribute UserAssignedBasedOn3;
        [DataMember]
        public List<LANRERIAWebAuthorizationGroupDetail> Detail;

        public LANRERIAWebAuthorizationGroupInfo()
        {
            Detail = new List<LANRERIAWebAuthorizationGroupDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebAuthorizationGroupDetail>();
            }
        }

        /// <summary>
        /// Accepts any GroupName, including null or empty, and any Detail list.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

    }

    /// <summary>
    /// An output-style container with no helpers. Modules starts empty; CompanyName and
    /// ApplicationVersion start null.
    /// </summary>
    [DataContract]
    public class LANRERIAAboutFormInfo
    {
        [DataMember]
        public string CompanyName;
        [DataMember]
        public string ApplicationVersion;
        [DataMember]
        public List<LANRERIAModuleMaster> Modules;

        public LANRERIAAboutFormInfo()
        {
            Modules = new List<LANRERIAModuleMaster>();
        }
    }

    /// <summary>
    /// Holds several free-text string members next to the ColumnDetail rows. Nothing in this class
    /// joins, parses or checks those strings, so their content is carried exactly as given.
    /// </summary>
    [DataContract]
    public class LANRERIAWebListViewConfigurationInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public int MasterList_EditList;
        [DataMember]
        public int ListType;
        [DataMember]
        public string IDColumn;
        [DataMember]
        public string TableName;
        [DataMember]
        public string AllColumn;
        [DataMember]
        public string FromClause;
        [DataMember]
        public string WhereClause;
        [DataMember]
        public string OrderByClause;
        [DataMember]
        public string SearchColumn;
        [DataMember]
        public string TransferColumn;
        /// <summary>
        /// This member is an int rather than a bool, so any integer value passes through unchanged,
        /// unlike IsFreezed.
        /// </summary>
        [DataMember]
        public int IsCompDB;
        [DataMember]
        public bool IsFreezed;
        [DataMember]
        public List<LANRERIAWebListViewConfigurationColumnDetail> ColumnDetail;

        public LANRERIAWebListViewConfigurationInfo()
        {
            ColumnDetail = new List<LANRERIAWebListViewConfigurationColumnDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repairs only the ColumnDetail list; the string members are left as received, including
        /// null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ColumnDetail == null)
            {
                ColumnDetail = new List<LANRERIAWebListViewConfigurationColumnDetail>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }



    /// <summary>
    /// Pairs a Field value with a Caption. The parameterless constructor leaves both null, and the
    /// two-argument one sets them in the order Field, then Caption.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDashboardItemFieldCaption
    {
        [DataMember]
        public string Field;
        [DataMember]
        public string Caption;

        public LANRERIAWebDashboardItemFieldCaption()
        {

        }

        public LANRERIAWebDashboardItemFieldCaption(string _Field, string _Caption)
        {
            Field = _Field;
            Caption = _Caption;
        }
    }

    /// <summary>
    /// Pairs each key figure type with an IsApplicable flag and each widget with captions and a
    /// Sequence. Both lists start empty.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserDashboardMappingConfiguration
    {
        [DataMember]
        public List<LANRERIAWebUserDashboardMappingConfiguration_KeyFigure> KeyFigureList;
        [DataMember]
        public List<LANRERIAWebUserDashboardMappingConfiguration_Widget> WidgetList;

        public LANRERIAWebUserDashboardMappingConfiguration()
        {
            KeyFigureList = new List<LANRERIAWebUserDashboardMappingConfiguration_KeyFigure>();
            WidgetList = new List<LANRERIAWebUserDashboardMappingConfiguration_Widget>();
        }

        /// <summary>
        /// The same null repair as in the header classes, for the two lists only. This class has no
        /// IsValid or GetControlValues.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (KeyFigureList == null)
            {
                KeyFigureList = new List<LANRERIAWebUserDashboardMappingConfiguration_KeyFigure>();
            }
            if (WidgetList == null)
            {
                WidgetList = new List<LANRERIAWebUserDashboardMappingConfiguration_Widget>();
            }
        }
    }
    /// <summary>
    /// Has only a two-argument constructor. Deserialization still works because the serializer does
    /// not call constructors, but code that creates instances must supply both values.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserDashboardMappingConfiguration_KeyFigure
    {
        [DataMember]
        public LANRERIADashboardKeyFigureType KeyFigureType;
        [DataMember]
        public bool IsApplicable;

        public LANRERIAWebUserDashboardMappingConfiguration_KeyFigure(LANRERIADashboardKeyFigureType _KeyFigureType, bool _IsApplicable)
        {
            KeyFigureType = _KeyFigureType;
            IsApplicable = _IsApplicable;
        }
    }
    /// <summary>
    /// Callers must pass arguments in the parameter order GroupCaption, WidgetType, Caption,
    /// DataType, Sequence. The body assigns them in a different order, which changes nothing
    /// because each value goes to its own field.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserDashboardMappingConfiguration_Widget
    {
        [DataMember]
        public string GroupCaption;
        [DataMember]
        public LANRERIADashboardWidgetType WidgetType;
        [DataMember]
        public string Caption;
        [DataMember]
        public LANRERIADashboardWidgetDataType DataType;
        [DataMember]
        public int Sequence;

        public LANRERIAWebUserDashboardMappingConfiguration_Widget(string _GroupCaption, LANRERIADashboardWidgetType _WidgetType, string _Caption, LANRERIADashboardWidgetDataType _DataType, int _Sequence)
        {
            GroupCaption = _GroupCaption;
            Caption = _Caption;
            DataType = _DataType;
            WidgetType = _WidgetType;
            Sequence = _Sequence;
        }

    }

    /// <summary>
    /// A slimmer form of the configuration class. KeyFigureList holds only the key figure types,
    /// with no IsApplicable flag, so a type's presence in the list is the only information kept for
    /// it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserDashboardMapping
    {
        [DataMember]
        public List<LANRERIADashboardKeyFigureType> KeyFigureList;
        [DataMember]
        public List<LANRERIAWebUserDashboardMapping_Widget> WidgetList;

        public LANRERIAWebUserDashboardMapping()
        {
            KeyFigureList = new List<LANRERIADashboardKeyFigureType>();
            WidgetList = new List<LANRERIAWebUserDashboardMapping_Widget>();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (KeyFigureList == null)
            {
                KeyFigureList = new List<LANRERIADashboardKeyFigureType>();
            }
            if(WidgetList == null)
            {
                WidgetList = new List<LANRERIAWebUserDashboardMapping_Widget>();
            }
        }

        /// <summary>
        /// A nested widget entry without captions. Its constructor takes WidgetType before
        /// DataType, the reverse of the field order, so positional arguments must follow the
        /// parameter list.
        /// </summary>
        [DataContract]
        public class LANRERIAWebUserDashboardMapping_Widget
        {
            [DataMember]
            public LANRERIADashboardWidgetDataType DataType;
            [DataMember]
            public LANRERIADashboardWidgetType WidgetType;
            [DataMember]
            public int Sequence;

            public LANRERIAWebUserDashboardMapping_Widget(LANRERIADashboardWidgetType _WidgetType, LANRERIADashboardWidgetDataType _DataType, int _Sequence)
            {
                DataType = _DataType;
                WidgetType = _WidgetType;
                Sequence = _Sequence;
            }
        }
    }

    /// <summary>
    /// Every filter value is a string, and there is no constructor or helper, so from_date and
    /// to_date are not parsed here. DataMember sets no Name, so the serialized names match these
    /// member names exactly, and renaming a member changes the wire format.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserDashboardWidgetFilter
    {
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public string item_group_ids;
        [DataMember]
        public string brand_ids;
        [DataMember]
        public string PartyId;
        [DataMember]
        public string ItemId;            
    }

    /// <summary>
    /// The constructor creates data, but SetDefaultValuesAndCleanData has an empty body. After
    /// deserialization, data is therefore null whenever the payload omitted it, and readers must
    /// check it before use.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDOVerificationInfo : TORLANIAWebClass
    {
        [DataMember]
        public double DBDPer;
        [DataMember]
        public LANRERIATenderType TenderType;
        [DataMember]
        public LANRERIATenderFinanceOption FinanceOption;
        [DataMember]
        public FCAPOSFinanceApproval data;
        [DataMember]
        public string Update_MappedItemID;
        [DataMember]
        public string Update_MappedSubItemID;
        [DataMember]
        public string ID;
        [DataMember]
        public string BranchID; 
        [DataMember]
        public double ExcessDBD;
        [DataMember]
        public double NetReceivable;
        [DataMember]
        public string TenderTypeID;   
        [DataMember]
        public bool FoundInLocalDB;  

        public LANRERIAWebDOVerificationInfo()
        {
            data = new FCAPOSFinanceApproval();
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Accepts every state, including a null data member and any TenderTypeID.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }

    /// <summary>
    /// The only class here whose IsValid can fail. The constructor creates the column list and the
    /// three nested settings objects.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDashboardItem : TORLANIAWebClass
    {
        [DataMember]
        public string Title;
        [DataMember]
        public string Query;
        /// <summary>
        /// IsRequired = false is already the DataMember default. When the member is absent from a
        /// payload, DataType keeps the zero value of its type.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIADashboardWidgetDataType DataType;
        [DataMember]
        public string Data;
        [DataMember]
        public List<AbIReportColumn> ColumnConfiguration;
        [DataMember]
        public LANRERIAWebDashboardItem_Notification Notification;
        [DataMember]
        public LANRERIAWebDashboardItem_Chart Chart;
        [DataMember]
        public LANRERIAWebDashboardItem_ImageGallary ImageGallary;

        public LANRERIAWebDashboardItem()
        {
            ColumnConfiguration = new List<AbIReportColumn>();
            Notification = new LANRERIAWebDashboardItem_Notification();
            Chart = new LANRERIAWebDashboardItem_Chart();
            ImageGallary = new LANRERIAWebDashboardItem_ImageGallary();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repairs the four top-level members only. A Chart that is present but has a null Argument
        /// or SeriesList is left as it is.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ColumnConfiguration == null)
            {
                ColumnConfiguration = new List<AbIReportColumn>();
            }
            if (Notification == null)
            {
                Notification = new LANRERIAWebDashboardItem_Notification();
            }
            if (Chart == null)
            {
                Chart = new LANRERIAWebDashboardItem_Chart();
            }
            if (ImageGallary == null)
            {
                ImageGallary = new LANRERIAWebDashboardItem_ImageGallary();
            }
        }

        /// <summary>
        /// Example: a ColumnConfiguration with 0 entries returns InvalidInput with
        /// No_Column_Defined_For_Query, and one with 1 entry returns Success. Neither the column
        /// contents nor Query are checked, and master_type is ignored.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Null is tested first, so Count is never read on a null list. Count cannot be
            // negative, so the <= 0 test acts as an empty test.
            if (ColumnConfiguration == null || ColumnConfiguration.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "No Columns Defined for Query", LANRERIASubErrorCode.No_Column_Defined_For_Query);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Three string members that stay null until set, because the constructor has an empty
        /// body.
        /// </summary>
        [DataContract]
        public class LANRERIAWebDashboardItem_Notification
        {
            [DataMember]
            public string Date_field;
            [DataMember]
            public string Subject_field;
            [DataMember]
            public string Description_field;

            public LANRERIAWebDashboardItem_Notification()
            {
            }
        }
        /// <summary>
        /// Like the notification block: three strings, all null after construction.
        /// </summary>
        [DataContract]
        public class LANRERIAWebDashboardItem_ImageGallary
        {
            [DataMember]
            public string Title_field;
            [DataMember]
            public string Description_field;
            [DataMember]
            public string URL_field;

            public LANRERIAWebDashboardItem_ImageGallary()
            {
            }
        }
        /// <summary>
        /// Holds one Argument pair and a list of series pairs.
        /// </summary>
        [DataContract]
        public class LANRERIAWebDashboardItem_Chart
        {
            [DataMember]
            public LANRERIAWebDashboardItemFieldCaption Argument;
            [DataMember]
            public List<LANRERIAWebDashboardItemFieldCaption> SeriesList;

            /// <summary>
            /// Gives a non-null Argument whose Field and Caption are both null, and an empty
            /// SeriesList.
            /// </summary>
            public LANRERIAWebDashboardItem_Chart()
            {
                Argument = new LANRERIAWebDashboardItemFieldCaption();
                SeriesList = new List<LANRERIAWebDashboardItemFieldCaption>();
            }
        }
    }

    /// <summary>
    /// All three members stay at their defaults after the empty constructor.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDashboardKeyFigureItem
    {
        [DataMember]
        public LANRERIADashboardKeyFigures Widget;
        [DataMember]
        public string Description;
        [DataMember]
        public string Data;

        public LANRERIAWebDashboardKeyFigureItem()
        {
        }
    }

    /// <summary>
    /// Holds counters as int and weights as double. The class only carries them: it does not
    /// compare TotalScannedQty with TargetOrderQty or check a weight against MinWeight and
    /// MaxWeight.
    /// </summary>
    [DataContract]
    public class LANRERIAMobileProdSerialNoInfo
    {
        [DataMember]
        public string SerialNo;
        [DataMember]
        public IDName Item;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public string ExecutionOrderID;
        [DataMember]
        public string POItemID;
        [DataMember]
        public int JobCardMaxStep;
        [DataMember]
        public int TargetOrderQty;
        [DataMember]
        public int TotalScannedQty;
        [DataMember]
        public double MinWeight;
        [DataMember]
        public double MaxWeight;
        [DataMember]
        public string IMEI1;
        [DataMember]
        public string IMEI2;
        [DataMember]
        public string IMEI3;
        [DataMember]
        public int PackVsStock;
        [DataMember]
        public int LotSize;
        [DataMember]
        public int LotCount;
        /// <summary>
        /// Starts as an empty list from the constructor. This class has no cleanup method, so after
        /// deserialization the list is null whenever the payload omitted it.
        /// </summary>
        [DataMember]
        public List<LANRERIAMobileProdChildPartDetail> lstChildPartAlreadyScanned;

        public LANRERIAMobileProdSerialNoInfo()
        {
            Item = new IDName();
            lstChildPartAlreadyScanned = new List<LANRERIAMobileProdChildPartDetail>();
        }
    }


	/// <summary>
	/// Keeps pass and fail counters separately, next to Sequence and LastSequence. No total or
	/// range is computed here.
	/// </summary>
	[DataContract]
	public class LANRERIAMobileProdSerialNoValidationOnTesting
	{
		[DataMember]
		public IDName Item;
		[DataMember]
		public string ItemCode;
		[DataMember]
		public string ExecutionOrderID;
		[DataMember]
		public string POItemID;
		[DataMember]
		public int TargetQty;
		[DataMember]
		public int TotalFailScaned;
		[DataMember]
		public int TotalPassScaned;
		[DataMember]
		public int Sequence;
		[DataMember]
		public int LastSequence;
		[DataMember]
		public string PCBNo;

		public LANRERIAMobileProdSerialNoValidationOnTesting()
		{
			Item = new IDName();
		}
	}

	/// <summary>
	/// Like the testing class but without POItemID, Sequence, LastSequence or PCBNo. Only Item is
	/// created in the constructor.
	/// </summary>
	[DataContract]
	public class LANRERIAMobileProdSerialNoValidationOnSerialBurning
	{
		[DataMember]
		public IDName Item;
		[DataMember]
		public string ItemCode;
		[DataMember]
		public string ExecutionOrderID;
		[DataMember]
		public int TargetOrderQty;
		[DataMember]
		public int TotalFailScaned;
		[DataMember]
		public int TotalPassScaned;

		public LANRERIAMobileProdSerialNoValidationOnSerialBurning()
		{
			Item = new IDName();
		}
	}
}
