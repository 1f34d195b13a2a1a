/*
 * Holds one custom report summary setting: a grand-summary flag, a column name and a
 * summary-dependent column name. Both the parameterless constructor and the field initializers
 * default these to true and empty strings.
 */
namespace ObmeNia
{
    public class LANRERIAReportCustomSummaryDetail
    {
        public LANRERIAReportCustomSummaryDetail()
        {
            IsGrandSummary = true;
            ColumnName = string.Empty;
            SummaryDependentColumnName = string.Empty;
        }

        public LANRERIAReportCustomSummaryDetail(bool isGrandSummary, string columnName, string summaryDependentColumnName)
        {
            IsGrandSummary = isGrandSummary;
            ColumnName = columnName;
            SummaryDependentColumnName = summaryDependentColumnName;
        }
        public bool IsGrandSummary = true;
        public string ColumnName = string.Empty;
        public string SummaryDependentColumnName = string.Empty;
    }
}
