/*
 * Declares data contracts for several settings screens: document print formats with their query
 * rows, report schedules, employee permission rows, notifications, image gallery entries, mobile
 * production test setups and mail distribution recipients. The classes deriving from
 * TORLANIAWebClass share one shape. GetControlValues returns null, and IsValid returns Success
 * with an empty message. SetDefaultValuesAndCleanData replaces null lists and IDName members with
 * empty ones, because a DataContractSerializer does not run constructors or field initializers.
 * The detail classes mostly carry data only.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One query row of a print format. It holds a designer query and a data query reference, the
    /// TableName they belong to, the execution mode in QueryExecutionType, and the WhereInColumn
    /// and OrderByClause strings.
    /// </summary>
    [DataContract()] public class LANRERIAWebConfigurDocumentPrintFormatQueryDetail
    {
        [DataMember] public string ID;

        [DataMember] public IDName DesignerQuery;
        [DataMember] public IDName DataQuery;
        [DataMember] public string TableName;

        [DataMember] public LANRERIAReportDesignMode QueryExecutionType;
        [DataMember] public string WhereInColumn;
        [DataMember] public string OrderByClause;

        public LANRERIAWebConfigurDocumentPrintFormatQueryDetail()
        {
            DesignerQuery = new IDName();
            DataQuery = new IDName();
        }

        /// <summary>
        /// Restores only the two IDName members; the strings may stay null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (DesignerQuery == null) { DesignerQuery = new IDName(); }
            if (DataQuery == null) { DataQuery = new IDName(); }
        }
    }
    [DataContract()] public class LANRERIAWebConfigurDocumentPrintFormatInfo : TORLANIAWebClass
    {
        [DataMember] public string ReportID;
        [DataMember] public bool Predefined;
        [DataMember] public string ReportName;
        [DataMember] public string FileName;
        [DataMember] public LANRERIAMenuMaster ObjectType;
        [DataMember] public bool IsDefault;
        [DataMember] public string ReportHeading;
        [DataMember] public string ReportSubHeading;
        [DataMember] public bool Inactive;
        [DataMember] public int DefaultNoOfCopies;

        [DataMember] public bool LineItemBased;
        [DataMember] public string NextAutoCall;
        [DataMember] public bool IsFreezed;
        [DataMember] public int FixLineInDetail;
        [DataMember] public bool AuthorizationDefault;
        [DataMember] public LANRERIABusinessVertical BusinessVertical;

        [DataMember] public List<LANRERIAWebConfigurDocumentPrintFormatQueryDetail> QueryDetail;

        /// <summary>
        /// Creates only QueryDetail. ObjectType, BusinessVertical, the strings and the numbers keep
        /// their defaults, so DefaultNoOfCopies starts at 0.
        /// </summary>
        public LANRERIAWebConfigurDocumentPrintFormatInfo()
        {
            QueryDetail = new List<LANRERIAWebConfigurDocumentPrintFormatQueryDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        /// <summary>
        /// Does not visit the rows, since each query row has its own SetDefaultValuesAndCleanData
        /// to call if needed.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (QueryDetail == null) { QueryDetail = new List<LANRERIAWebConfigurDocumentPrintFormatQueryDetail>(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }

    /// <summary>
    /// One explicit Date and Time pair, both kept as strings. No format is checked here.
    /// </summary>
    [DataContract()] public class LANRERIAWebReportSchedulerDateTimeDetail
    {
        [DataMember] public string Date;
        [DataMember] public string Time;
    }

    /// <summary>
    /// Describes a scheduled report. It holds the report and view to run, the timing fields
    /// (SchedulerType, FrequencyType, Weekdays, MonthDays, SingleScheduleTime and
    /// SchedulerDateTimes), the period fields (StartDate, EndDate, PeriodType, LessDays, Days), and
    /// the mail fields (recipients, subject, body and attachment type).
    /// </summary>
    [DataContract()] public class LANRERIAWebReportSchedulerInfo : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public string Description;
        [DataMember] public bool Inactive;
        [DataMember] public LANRERIASchedulerType SchedulerType;
        [DataMember] public LANRERIAMenuMaster ReportMenu;
        [DataMember] public IDName Report;
        [DataMember] public IDName View;
        [DataMember] public LANRERIAFileTypes AttachmentType;
        [DataMember] public string Date;
        [DataMember] public string StartDate;
        [DataMember] public string EndDate;
        [DataMember] public LANRERIASchedulerReportPeriodType PeriodType;
        [DataMember] public int LessDays;
        [DataMember] public int Days;

        [DataMember] public string SendToMails;
        [DataMember] public string DistributionIDs;
       
        [DataMember] public string Subject;
        [DataMember] public string Body;


        [DataMember] public LANRERIASchedulerFrequencyTypeEnum FrequencyType;
        /// <summary>
        /// Uses System.DayOfWeek, which is the reason System is imported in this file.
        /// </summary>
        [DataMember] public List<DayOfWeek> Weekdays;
        [DataMember] public string SingleScheduleTime;
        /// <summary>
        /// Holds plain ints, and no range is enforced here.
        /// </summary>
        [DataMember] public List<int> MonthDays;
        
        [DataMember] public List<LANRERIAWebReportSchedulerDateTimeDetail> SchedulerDateTimes;

        /// <summary>
        /// ReportParameter is neither created by the constructor nor restored by
        /// SetDefaultValuesAndCleanData, so it can be null.
        /// </summary>
        [DataMember] public LANRERIAWebReportFilter ReportParameter;

        public LANRERIAWebReportSchedulerInfo()
        {
            SchedulerDateTimes = new List<LANRERIAWebReportSchedulerDateTimeDetail>();
            MonthDays = new List<int>();
            Weekdays = new List<DayOfWeek>();
            Report = new IDName();
            View = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        /// <summary>
        /// Fills the two IDName members and the three lists when null. ReportParameter and the
        /// strings are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Report == null) { Report = new IDName(); }
            if (View == null) { View = new IDName(); }

            if (SchedulerDateTimes == null) { SchedulerDateTimes = new List<LANRERIAWebReportSchedulerDateTimeDetail>(); }
            if (MonthDays == null) { MonthDays = new List<int>(); }
            if (Weekdays == null) { Weekdays = new List<DayOfWeek>(); }         
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }

    /// <summary>
    /// Pairs a menu object with a right type, and the empty constructor leaves both at their
    /// defaults.
    /// </summary>
    [DataContract()] public class LANRERIAWebCVEmpPermissionDetail
    {
        [DataMember] public LANRERIAMenuMaster ObjectID;
        [DataMember] public LANRERIARightTypeMaster RightType;

        public LANRERIAWebCVEmpPermissionDetail() { }
    }

    /// <summary>
    /// Has no constructor and an empty cleanup, since every member is a string or a bool and none
    /// needs an object created.
    /// </summary>
    [DataContract()] public class LANRERIAWebNotificationConfigurationInfo : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public string Date;
        [DataMember] public string Subject;
        [DataMember] public string UserTypes;
        [DataMember] public string Description;
        [DataMember] public bool Inactive;

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        public void SetDefaultValuesAndCleanData()
        {
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }
    /// <summary>
    /// Has the same shape as the notification contract, with ImageData as a string in place of
    /// Description.
    /// </summary>
    [DataContract()] public class LANRERIAWebImageGallaryConfigurationInfo : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public string Date;
        [DataMember] public string Subject;
        [DataMember] public string UserTypes;
        [DataMember] public bool Inactive;
        [DataMember] public string ImageData;

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        public void SetDefaultValuesAndCleanData()
        {
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }
	
	
	/// <summary>
	/// The field initializer creates lstSerialNo only for instances built with new. After
	/// deserialization it is null unless the payload carries it.
	/// </summary>
	[DataContract()] public class LANRERIAWebMobileProductionRMFinInfo {
        [DataMember] public double Qty;
        [DataMember] public double rate;
        [DataMember] public List<List<string>> lstSerialNo = new List<List<string>>();
    }
    [DataContract()] public class LANRERIAWebMobileProductionConfigurationDetail
    {
        [DataMember] public LANRERIAMobileProductionTestType TestType;
        [DataMember] public string Value;
    }
    /// <summary>
    /// Holds one product type's tests in five lists, one per test group. Each row is a TestType
    /// with its Value as a string.
    /// </summary>
    [DataContract()] public class LANRERIAWebMobileProductionConfigurationInfo : TORLANIAWebClass
    {
        [DataMember] public string ProductTypeID;
        [DataMember] public string ProductTypeName;
        [DataMember] public List<LANRERIAWebMobileProductionConfigurationDetail> Common_Test;
        [DataMember] public List<LANRERIAWebMobileProductionConfigurationDetail> FTP_Test;
        [DataMember] public List<LANRERIAWebMobileProductionConfigurationDetail> Current_Test;
        [DataMember] public List<LANRERIAWebMobileProductionConfigurationDetail> Antenna_Test;
        [DataMember] public List<LANRERIAWebMobileProductionConfigurationDetail> IMEI_Test;

        public LANRERIAWebMobileProductionConfigurationInfo()
        {
            Common_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>();
            FTP_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>();
            Current_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>();
            Antenna_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>();
            IMEI_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        /// <summary>
        /// Covers all five lists, so every list is non-null after this call.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Common_Test == null) { Common_Test = new List<LANRERIAWebMobileProductionConfigurationDetail> (); }
            if (FTP_Test == null) { FTP_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>(); }
            if (Current_Test == null) { Current_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>(); }
            if (Antenna_Test == null) { Antenna_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>(); }
            if (IMEI_Test == null) { IMEI_Test = new List<LANRERIAWebMobileProductionConfigurationDetail>(); }                
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }
	
	
	[DataContract()] public class LANRERIAWebMailDistributionDetail
    {
        /// <summary>
        /// IsRequired = false is also the default, so a payload may omit ID without a
        /// deserialization error.
        /// </summary>
        [DataMember(IsRequired =false)] public string ID;
        [DataMember] public string Name;
        [DataMember] public string MobileNo;
        [DataMember] public string Email;
        [DataMember] public string Fax;
        /// <summary>
        /// Type uses LANRERIAWebEmailSMSSendTo, the same type as the entries of a message
        /// template's SendTo list.
        /// </summary>
        [DataMember] public LANRERIAWebEmailSMSSendTo Type;
    }
}
