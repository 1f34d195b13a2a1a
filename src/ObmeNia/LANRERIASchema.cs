/*
 * Defines serializable data contracts for configuring, exporting, charting and viewing web
 * reports. LANRERIAWebReportConfigInfo is the aggregate: it holds one ReportMasterInfo, lists of
 * query, column, filter and drill rows, and one pivot layout. Its constructor and
 * SetDefaultValuesAndCleanData both ensure those members are non-null, IsValid checks the master's
 * file name, and GetColumnDictionary indexes the column rows by name. On a deserialized instance,
 * call SetDefaultValuesAndCleanData before IsValid, because IsValid reads Basic without a null
 * check. The remaining classes are flat payloads for export requests, saved charts and views,
 * query definitions and a numeric from/to pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region "LANRERIAWeb Report"
    /// <summary>
    /// Full configuration of one report, sent as a single data contract; the derived members it
    /// gets from TORLANIAWebClass are not touched here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportConfigInfo : TORLANIAWebClass
    {
        [DataMember]
        public ReportMasterInfo Basic;

        [DataMember]
        public List<LANRERIAWebReportConfig_ReportDetailInfo> ReportDetail;

        [DataMember]
        public List<LANRERIAWebReportConfig_ColumnDetailInfo> ColumnDetail;

        [DataMember]
        public List<LANRERIAWebReportConfig_FilterDetailInfo> FilterDetail;

        [DataMember]
        public List<LANRERIAWebReportConfig_DrillDetailInfo> DrillDetail;

        [DataMember]
        public LANRERIAWebReportConfig_LANRERIAPivotInfo LANRERIAPivot;

        /// <summary>
        /// Starts every member as an empty object or list, so a newly built configuration can be
        /// filled without null checks.
        /// </summary>
        public LANRERIAWebReportConfigInfo()
        {
            Basic = new ReportMasterInfo();
            ReportDetail = new List<LANRERIAWebReportConfig_ReportDetailInfo>();
            ColumnDetail = new List<LANRERIAWebReportConfig_ColumnDetailInfo>();
            FilterDetail = new List<LANRERIAWebReportConfig_FilterDetailInfo>();
            DrillDetail = new List<LANRERIAWebReportConfig_DrillDetailInfo>();
            LANRERIAPivot = new LANRERIAWebReportConfig_LANRERIAPivotInfo();
        }

        /// <summary>
        /// Needed after deserialization: with DataContract serialization, constructors do not run,
        /// so any member missing from the payload arrives as null. Only null members are replaced;
        /// existing lists keep their content, and nested members such as the pivot's RowColumns are
        /// not checked.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Basic == null)
            {
                Basic = new ReportMasterInfo();
            }

            if (ReportDetail == null)
            {
                ReportDetail = new List<LANRERIAWebReportConfig_ReportDetailInfo>();
            }

            if (ColumnDetail == null)
            {
                ColumnDetail = new List<LANRERIAWebReportConfig_ColumnDetailInfo>();
            }


            if (FilterDetail == null)
            {
                FilterDetail = new List<LANRERIAWebReportConfig_FilterDetailInfo>();
            }


            if (DrillDetail == null)
            {
                DrillDetail = new List<LANRERIAWebReportConfig_DrillDetailInfo>();
            }


            if (LANRERIAPivot == null)
            {
                LANRERIAPivot = new LANRERIAWebReportConfig_LANRERIAPivotInfo();
            }



        }

        /// <summary>
        /// Result is null in every case.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only Basic.FileName is checked, and the master_type argument does not affect the result.
        /// Basic must be non-null here or a NullReferenceException is thrown.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Whitespace-only names count as blank, so a FileName of three spaces fails just like
            // null or empty.
            if (string.IsNullOrWhiteSpace(Basic.FileName))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "FileName cannot be left blank", LANRERIASubErrorCode.File_Name_Cannot_Left_Blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Builds a lookup from column Name to its row for callers that need one column by name.
        /// Null or empty ColumnDetail gives an empty dictionary, never null.
        /// </summary>
        public Dictionary<string, LANRERIAWebReportConfig_ColumnDetailInfo> GetColumnDictionary()
        {
            if (this.ColumnDetail == null || this.ColumnDetail.Count <= 0)
            {
                return new Dictionary<string, LANRERIAWebReportConfig_ColumnDetailInfo>();
            }

            Dictionary<string, LANRERIAWebReportConfig_ColumnDetailInfo> dic = new Dictionary<string, LANRERIAWebReportConfig_ColumnDetailInfo>();



            // The first row with a given Name wins and later duplicates are dropped. For rows
            // named Amt, Qty and Amt, the result has two entries and Amt maps to the first row.
            // Every Name must be non-null, because Dictionary rejects null keys.
            foreach (var column in this.ColumnDetail)
            {
                if (!dic.ContainsKey(column.Name))
                {
                    dic.Add(column.Name, column);
                }
            }

            return dic;

        }
    }

    /// <summary>
    /// Scalar settings of one report; FileName is the only field that IsValid checks.
    /// </summary>
    [DataContract]
    public class ReportMasterInfo
    {
        [DataMember]
        public string ReportID;

        [DataMember]
        public LANRERIAReportDrillType DrillType;

        [DataMember]
        public LANRERIAMenuMaster ReportType;

        [DataMember]
        public string ReportName;

        [DataMember]
        public string FileName;

        [DataMember]
        public bool IsPredefined;

        [DataMember]
        public bool IsDefault; //Report Style

        [DataMember]
        public string Heading;

        [DataMember]
        public string SubHeading;

        [DataMember]
        public int Type;

        [DataMember]
        public int DrillObjectID;

        [DataMember]
        public string DrillObjectColumnName;

        [DataMember]
        public string DrillDataColumnName;

        [DataMember]
        public string DrillReportControlName;

        [DataMember]
        public int GroupSummaryDisplayPos;

        [DataMember]
        public string CellMergeDependentColumn;

        [DataMember]
        public LANRERIADataReportViewClientType ViewClientType;

        [DataMember]
        public bool IsDrillDefault;

        [DataMember]
        public string ImageName;

        [DataMember]
        public int ReportComponentType;

        [DataMember]
        public bool DistinctRecord;

        [DataMember]
        public bool DesignPrintFormat;

        [DataMember]
        public bool IsFreezed;

        [DataMember]
        public bool IsLANRERIAPivot;

        [DataMember]
        public bool Inactive;

        [DataMember]
        public bool ExcludeSubHeaderInPrint;

        [DataMember]
        public bool PrintUserName;

        [DataMember]
        public bool PrintDateTime;

        [DataMember]
        public StockValuationLevelinProfitLoss ValuationLevelinPL; //For Profitloss OnHanInv purpose

        [DataMember]
        public string SMSMobileColumn;

        [DataMember]
        public string SMSMessage;

        /// <summary>
        /// With IsRequired false, payloads that omit these two members still deserialize, and the
        /// fields stay null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ReportNavigationControlName;


        [DataMember(IsRequired = false)]
        public string ReportNavigationFilterFieldName;
    }

    /// <summary>
    /// One query row of a report, pairing a designer query and a data query with how it is
    /// executed.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportConfig_ReportDetailInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName DesignerQuery;

        [DataMember]
        public IDName DataQuery;

        [DataMember]
        public LANRERIAReportDesignMode QueryExecutionType;

        [DataMember]
        public string WhereInColumn;

        [DataMember]
        public string OrderByClause;

        [DataMember]
        public bool ForDocumentPrint;


        /// <summary>
        /// Creates both IDName members for code that builds rows directly; deserialized rows skip
        /// this constructor, so the members can still be null.
        /// </summary>
        public LANRERIAWebReportConfig_ReportDetailInfo()
        {
            DesignerQuery = new IDName();
            DataQuery = new IDName();
        }
    }

    /// <summary>
    /// Per-column view layout: order, grouping index and width.
    /// </summary>
    [DataContract]
    public class LANRERIAViewColumnDetailInfo
    {
        [DataMember]
        public string Name;

        [DataMember]
        public int Seq;

        [DataMember]
        public int GroupIndex;

        [DataMember]
        public int Width;
    }

    /// <summary>
    /// The lowercase field names become the serialized member names unchanged, because DataMember
    /// sets no Name; renaming a field changes the payload.
    /// </summary>
    [DataContract]
    public class LANRERIAViewPivotColumnDetailInfo
    {
        [DataMember]
        public string dataField;

        [DataMember]
        public string caption;

        [DataMember]
        public int width;

        [DataMember]
        public string area;

        [DataMember]
        public string summaryType;

        [DataMember]
        public string format;
    }

    /// <summary>
    /// One column row; its Name is the key that GetColumnDictionary uses.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportConfig_ColumnDetailInfo
    {
        [DataMember]
        public string Name;

        [DataMember]
        public bool Visible;

        [DataMember]
        public string Caption;

        [DataMember]
        public string Expression;

        [DataMember]
        public string GroupCaption;

        [DataMember]
        public string GroupName;

        [DataMember]
        public LANRERIADataReportColumnDataType DataType;

        /// <summary>
        /// This is mean actual Database table datatyep because sometime we are showing date as long(text) (Designed value) because, Date_72 in sql DB will give 28072014 format where
        /// 21 /22/23 will be decimal/numeric..
        /// Useful for ChangeTextFilter/BetweenTextFilter (in case of filter type is Date convert to date) but desigened datatype is long
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIADataReportColumnDataType DBDataType;

        [DataMember]
        public string DataTypeDepCol;

        [DataMember]
        public int DecimalPoints;

        [DataMember]
        public bool MergeVertical;

        [DataMember]
        public LANRERIADataReportGroupOperation GroupTotal;

        [DataMember]
        public LANRERIADataReportGroupOperation GrandTotal;

        [DataMember]
        public string GrandTotalDepCol;

        [DataMember]
        public int DrillObjectID;

        [DataMember]
        public string ID;

        [DataMember]
        public string DrillObjectColumnName;

        [DataMember]
        public string DrillDataColumnName;

        [DataMember]
        public string DrillReportControlName;


        /// <summary>
        /// IsRequired is false so older payloads without this flag still load; the flag then
        /// defaults to false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool IsAddedByLANRERIACustomize;
    }

    /// <summary>
    /// Drill target for a report column: the object, report or view it opens and the column whose
    /// value it passes.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportConfig_DrillDetailInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public LANRERIAMenuMaster TargetObject;

        [DataMember]
        public string DrillDataColumnName;

        [DataMember]
        public string DrillReportControl;

        [DataMember]
        public IDName TargetReport;

        [DataMember]
        public IDName TargetView;

        [DataMember]
        public string DefaultValue;

        /// <summary>
        /// As with the other constructors here, these IDName instances exist only for directly
        /// built objects, not deserialized ones.
        /// </summary>
        public LANRERIAWebReportConfig_DrillDetailInfo()
        {
            TargetReport = new IDName();
            TargetView = new IDName();
        }
    }

    /// <summary>
    /// Pivot layout given as lists of row and data column names plus one column field with its
    /// caption.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportConfig_LANRERIAPivotInfo
    {
        [DataMember]
        public List<string> RowColumns;

        [DataMember]
        public string ColumnID;

        [DataMember]
        public string ColumnCaption;

        [DataMember]
        public List<string> DataColumns;

        /// <summary>
        /// Both lists start empty, so a default pivot has no row or data columns.
        /// </summary>
        public LANRERIAWebReportConfig_LANRERIAPivotInfo()
        {
            RowColumns = new List<string>();
            DataColumns = new List<string>();
        }
    }

    /// <summary>
    /// One filter control of a report, with its operator, parameter, selection mode and optional
    /// fixed combo items.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportConfig_FilterDetailInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string ControlName;

        [DataMember]
        public string Caption;

        [DataMember]
        public string Operator;

        [DataMember]
        public string FltName;

        [DataMember]
        public string FltCriterion;

        [DataMember]
        public string FilterFieldName;

        [DataMember]
        public string ParamName;

        [DataMember]
        public LANRERIAReportFilterSelectionOption AllowMultiSelect;

        [DataMember]
        public List<IDName> ComboItems;

        [DataMember]
        public string DefaultValue;

        /// <summary>
        /// ComboItems starts empty; filters without fixed items leave it empty rather than null.
        /// </summary>
        public LANRERIAWebReportConfig_FilterDetailInfo()
        {
            ComboItems = new List<IDName>();
        }
    }
    #endregion

    /// <summary>
    /// Request to export a report or view into a file type, with its filter and font settings.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportExportInfo
    {
        [DataMember]
        public LANRERIAMenuMaster MenuMaster;

        [DataMember]
        public string ReportID;

        [DataMember]
        public string ViewID;

        [DataMember]
        public LANRERIAFileTypes fileType;

        [DataMember]
        public LANRERIAWebReportFilter Filter;

        [DataMember]
        public string FontName;

        /// <summary>
        /// FonSize is also the serialized member name, so both sides of the contract must use this
        /// exact spelling.
        /// </summary>
        [DataMember]
        public double FonSize;
    }

    /// <summary>
    /// Saved chart of a report; IsNewMode tells the receiver whether the chart is new or already
    /// saved.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportChartInfo
    {
        [DataMember]
        public bool IsNewMode;

        [DataMember]
        public string ID;

        [DataMember]
        public string ReportID;

        [DataMember]
        public string ChartName;

        /// <summary>
        /// The chart's definition is carried as opaque bytes and is not interpreted by any of these
        /// types.
        /// </summary>
        [DataMember]
        public byte[] ChartDetail;
    }

    /// <summary>
    /// Saved view of a report for one client type, with its layout as opaque bytes in ViewDetail.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportViewInfo
    {
        [DataMember]
        public bool IsNewMode;

        [DataMember]
        public string ID;

        [DataMember]
        public string ReportID;

        [DataMember]
        public string ViewName;

        [DataMember]
        public LANRERIADataReportViewClientType ViewClientType;

        [DataMember]
        public byte[] ViewDetail;
    }

    [DataContract]
    public class LANRERIAWebReportQueryInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Description;

        [DataMember]
        public string SelectClause;

        [DataMember]
        public string OrderByClause;

        /// <summary>
        /// Identifiers of the places where this query is used; starts empty for directly built
        /// objects.
        /// </summary>
        [DataMember]
        public List<string> lstUsedIn;

        public LANRERIAWebReportQueryInfo()
        {
            lstUsedIn = new List<string>();
        }
    }

    /// <summary>
    /// Numeric range held as two doubles; the constructor does not check that From is at most To.
    /// </summary>
    [DataContract]
    public class LANRERIA_DecimalFromTo
    {
        [DataMember]
        public double From;

        [DataMember]
        public double To;

        public LANRERIA_DecimalFromTo(double _from, double _to)
        {
            this.From = _from;
            this.To = _to;
        }
    }
}
