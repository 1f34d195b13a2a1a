/*
 * Describes one report column: its identity and order, data type and decimals, unbound-column
 * settings, merge and summary options, captions and group names, dependent columns, drill-down
 * targets, debit/credit display and visibility. Most string members and visible carry
 * initializers, so a newly built object has empty strings and visible set to true.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebReportColumnConfig
    {
        /// <summary>
        /// ID has no initializer, so it starts null, while ColumnName starts empty.
        /// </summary>
        [DataMember] 
        public string ID;
        [DataMember]
        public int Sequence;
        [DataMember]
        public LANRERIADataReportColumnDataType DataType;
        [DataMember]
        public int DecimalPoints;
        [DataMember]
        public bool IsUnbound;
        [DataMember]
        public bool IsAddedByLANRERIACustomize;
        /// <summary>
        /// UnboundOperator is a plain int, so any integer value passes through unchecked.
        /// </summary>
        [DataMember]
        public int UnboundOperator;
        [DataMember]
        public bool MergeVertical;
        [DataMember]
        public LANRERIADataReportGroupOperation GroupSummaryType;
        [DataMember]
        public LANRERIADataReportGroupOperation GrandSummaryType;
        [DataMember]
        public bool Predefined;
        [DataMember] 
        public string ColumnName = string.Empty;
        [DataMember]
        public string Expression = string.Empty;
        [DataMember]
        public string GroupCaption = string.Empty;
        [DataMember]
        public string GroupName = string.Empty;
        [DataMember]
        public string Caption = string.Empty;
        [DataMember]
        public string DataTypeDepCol = string.Empty;
        [DataMember]
        public string UnboundDepCol = string.Empty;
        [DataMember]
        public string SummaryDependentColumn = string.Empty;
        /// <summary>
        /// DrillObjectID is an int, while the drill columns and report control are held as names.
        /// </summary>
        [DataMember]
        public int DrillObjectID;
        [DataMember]
        public string DrillObjectColumnName = string.Empty;
        [DataMember]
        public string DrillDataColumnName = string.Empty;
        [DataMember]
        public string DrillReportControlName = string.Empty;
        [DataMember]
        public bool ShowDebitCredit;
        /// <summary>
        /// Initializers such as this true and the string.Empty values above run only on
        /// construction. DataContractSerializer skips them, so a payload that omits visible
        /// deserializes it as false, and omitted strings come back as null.
        /// </summary>
        [DataMember]
        public bool visible = true;
    }
}
