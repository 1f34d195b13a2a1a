/*
 * Covers the report helpers: turning a web report filter into named report parameters, and
 * collecting those in FCADataReportParameters. It also covers replacing placeholders in query and
 * message text, reading column and filter configurations from DataSet rows, and building SQL
 * criteria for target filters. Each test builds its inputs by hand, including DataTables whose
 * column names are what the readers look up. It then checks the parsed or rendered output. Several
 * asserts pin edge cases: duplicate parameters, unknown placeholders, blank IDs, a quote inside an
 * ID, and empty data sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job11ReportsTests
    {
        [Fact]
        public void FilterValuesComeBackAsReportParameters()
        {
            var filter = new LANRERIAWebReportFilter { FromDate = "2026-04-01", Month = 11, SkipZeroBalance = true };
            // PartyIDs.id is assigned after SetDefault so the defaults cannot replace it.
            // BranchIDs is left as SetDefault made it, which is why branch reports AllSelected.
            filter.SetDefault();
            filter.PartyIDs.id = "p1,p2,p3";

            // The value is the comma list as given, and SelectedItemCount counts its entries:
            // "p1,p2,p3" gives 3. A non-empty list gives SomeSelected.
            FCADataReportParameterInfo party = filter.GetParamInfo(LANRERIADataReportParameterNameEnum.txtParty);
            Assert.Equal("p1,p2,p3", party.Value);
            Assert.Equal(3, party.SelectedItemCount);
            Assert.Equal(LANRERIADataReportListStateEnum.SomeSelected, party.ListState);
            Assert.Equal(LANRERIADataReportListStateEnum.AllSelected, filter.GetParamInfo(LANRERIADataReportParameterNameEnum.txtBranch).ListState);
            // Values come back as strings: the date text as given, Month 11 as "11", and a true
            // flag as "1".
            Assert.Equal("2026-04-01", filter.GetParamValue(LANRERIADataReportParameterNameEnum.dtFrom));
            Assert.Equal("11", filter.GetParamValue(LANRERIADataReportParameterNameEnum.cmbMonth));
            Assert.Equal("1", filter.GetParamValue(LANRERIADataReportParameterNameEnum.chkSkipZeroBalance));

            var copy = new LANRERIAWebReportFilter();
            // CopyValues carries over both plain fields and the nested ID lists.
            copy.CopyValues(filter);
            Assert.Equal("p1,p2,p3", copy.GetParamValue(LANRERIADataReportParameterNameEnum.txtParty));
            Assert.Equal("2026-04-01", copy.FromDate);

            var parameters = new FCADataReportParameters();
            filter.DivisionIDs.id = "d1";
            filter.BranchIDs.id = "b1";
            // The same parameter is added twice but kept once, so four adds leave three entries.
            parameters.AddNewReportParameter(party);
            parameters.AddNewReportParameter(party);
            parameters.AddNewReportParameter(filter.GetParamInfo(LANRERIADataReportParameterNameEnum.txtDivision));
            parameters.AddNewReportParameter(filter.GetParamInfo(LANRERIADataReportParameterNameEnum.txtBranch));
            Assert.Equal(3, parameters.lstDataReportParameters.Count);
            Assert.Equal("p1,p2,p3", parameters.GetParamValue(LANRERIADataReportParameterNameEnum.txtParty));
            Assert.Equal("d1", parameters.GetParamValue(LANRERIADataReportParameterNameEnum.txtDivision));
            Assert.Equal("b1", parameters.GetParamValue(LANRERIADataReportParameterNameEnum.txtBranch));
            // Setting a name that is not in the list adds it, which raises the count from 3 to 4.
            parameters.SetParamValue(LANRERIADataReportParameterNameEnum.dtTo, "2027-03-31");
            Assert.Equal("2027-03-31", parameters.GetParamValue(LANRERIADataReportParameterNameEnum.dtTo));
            Assert.Equal(4, parameters.lstDataReportParameters.Count);
            parameters.AddNewReportParameter(filter.GetParamInfo(LANRERIADataReportParameterNameEnum.dtFrom));
            Assert.Equal("2026-04-01", parameters.GetParamValue(LANRERIADataReportParameterNameEnum.dtFrom));
            // A parameter created through SetParamValue is expected to be not visible.
            Assert.False(parameters.GetParamVisibility(LANRERIADataReportParameterNameEnum.dtTo));
            // An unknown name gives an empty string, not null.
            Assert.Equal(string.Empty, parameters.GetParamValue(LANRERIADataReportParameterNameEnum.txtItem));
        }

        [Fact]
        public void PlaceholdersAreReplacedInQueryText()
        {
            string query = "select * from FCA_REPORT_COMPANYNAME..Ledger where 1=1 FCA_REPORT_PARAM_A FCA_LIST_PARAM12 FCA_WIDGET_PARAM3";
            // The company-name token is replaced by the given name, and each other FCA_ token is
            // removed along with its suffix. The spaces around the tokens stay, so three removed
            // tokens leave three trailing spaces.
            Assert.Equal("select * from ShreeTex..Ledger where 1=1   ", LANRERIAConvert.RemoveFCAParams(query, "ShreeTex"));

            var table = new DataTable();
            table.Columns.Add("VNo");
            table.Columns.Add("VDate", typeof(DateTime));
            table.Columns.Add("DetailString");
            table.Rows.Add("SI/0042", new DateTime(2026, 12, 10), "Kurta");
            table.Rows.Add("SI/0042", new DateTime(2026, 12, 10), "Saree");
            DataRow[] rows = { table.Rows[0], table.Rows[1] };
            // Each bracketed column name takes the first row's value, with dates shown through
            // ToShortDateString in the current culture. DetailString instead joins all rows with
            // commas, and an unknown token is dropped, which leaves its surrounding space before
            // the period.
            Assert.Equal("Invoice SI/0042 of " + new DateTime(2026, 12, 10).ToShortDateString() + ": Kurta,Saree .",
                LANRERIAConvert.ParseMessage("Invoice [VNo] of [VDate]: [DetailString] [Unknown].", rows));
        }

        [Fact]
        public void ColumnAndFilterConfigurationsAreReadFromADataSet()
        {
            var columns = new DataTable();
            // These column names are the ones the configuration reader looks up. Every cell is
            // added as text and parsed by the reader.
            foreach (string c in new[] { "Name", "Caption", "GroupCaption", "Sequence", "DataTypeDepCol", "UnboundDepCol", "DecimalPoints", "IsUnbound", "UnboundOperator", "DataType", "MergeVertical", "GroupTotal", "GrandTotal", "GrandTotalDepCol", "ID", "Predefined", "DrillObjectID", "DrillObjectColumnName", "DrillDataColumnName", "DrillReportControlName", "Band", "Expression" })
                columns.Columns.Add(c);
            string id = Guid.NewGuid().ToString();
            // Only this row carries an ID. "1" in Predefined is expected to read as true, and the
            // Band value ends up as GroupName.
            columns.Rows.Add("Amount", "Amount", "", "2", "", "", "2", "0", "0", "1", "1", "1", "1", "", id, "1", "0", "", "", "", "Values", "");
            columns.Rows.Add("Ageing1", "0-30", "", "3", "", "", "2", "0", "0", "1", "0", "1", "1", "", "", "0", "0", "", "", "", "", "");
            columns.Rows.Add("Ageing2", "31-60", "", "4", "", "", "2", "0", "0", "1", "0", "1", "1", "", "", "0", "0", "", "", "", "", "");
            columns.Rows.Add("Ageing7", "Above", "", "9", "", "", "2", "0", "0", "1", "0", "1", "1", "", "", "0", "0", "", "", "", "", "");
            var ds = new DataSet();
            ds.Tables.Add(columns);

            // The result is keyed by the Name column, one entry per row.
            Dictionary<string, FCAReportColumnConfiguration> config = FCAReportColumnConfiguration.ConvertDSToReportColumnConfigration(ds);
            Assert.Equal(4, config.Count);
            Assert.Equal(Guid.Parse(id), config["Amount"].ID);
            Assert.Equal(2, config["Amount"].DecimalPoints);
            Assert.True(config["Amount"].Predefined);
            Assert.Equal("Values", config["Amount"].GroupName);
            // A DataSet with no tables gives an empty dictionary.
            Assert.Empty(FCAReportColumnConfiguration.ConvertDSToReportColumnConfigration(new DataSet()));

            // With one ageing bucket from 0 to 45, the first column takes that range and the
            // middle columns are hidden. The last column becomes "46 And Above", starting one past
            // the bucket's upper bound.
            var custom = new Dictionary<CustomizingParameters, object> { { CustomizingParameters.AgeingList, new List<double[]> { new double[] { 0, 45 } } } };
            FCAReportColumnConfiguration.ModifyReportColumnConfigurationForMenuMaster(config, LANRERIAMenuMaster.None, custom);
            Assert.Equal("0 - 45", config["Ageing1"].Caption);
            Assert.False(config["Ageing2"].visible);
            Assert.Equal("46 And Above", config["Ageing7"].Caption);

            var filters = new DataTable();
            foreach (string c in new[] { "ID", "ReportNameDescription", "ControlName", "Operator", "FltCriterion", "FilterFieldName", "Sequence", "Caption", "AllowMultiSelect", "ParamName", "ComboItems", "DefaultValue", "FltName" })
                filters.Columns.Add(c);
            // ComboItems holds pairs in the form [name|id], one pair per bracket.
            filters.Rows.Add(id, "Ledger", "txtBranch", "in", "", "BranchID", "1", "Branch", "1", "@Branch", "[Surat|b1][Pune|b2]", "", "fltBranch");
            var fds = new DataSet();
            fds.Tables.Add(filters);
            // AllowMultiSelect "1" is expected to become SelectionOption 1.
            FCAReportFilterDetail filter = FCAReportFilterDetail.ConvertDSToReportFilterDeatil(fds)[0];
            Assert.Equal("BranchID", filter.FilterFieldName);
            Assert.Equal((LANRERIAReportFilterSelectionOption)1, filter.SelectionOption);
            // Each bracket becomes an IDName, with the text before the bar as name and the text
            // after it as id.
            List<IDName> items = LANRERIAConvert.GetReportComboItems(filter.ComboItems);
            Assert.Equal("b2", items[1].id);
            Assert.Equal("Pune", items[1].name);
            // The list overload rebuilds the exact original string, so the two overloads are
            // inverses.
            Assert.Equal(filter.ComboItems, LANRERIAConvert.GetReportComboItems(items));
            Assert.Null(LANRERIAConvert.GetReportComboItems(""));
        }

        [Fact]
        public void TargetCriteriaAndReportTypes()
        {
            // The blank SalesmanIDs adds no clause. Each comma-separated ID is quoted into an
            // in-list, and the quote inside "i'1" is removed, giving 'i1'.
            var filter = new LANRERIAWebTargetFilter { BranchIDs = "b1,b2", ItemIDs = "i'1", SalesmanIDs = " " };
            Assert.Equal(" And BranchID in ('b1','b2') And ItemID in ('i1')", filter.GetCrit(default(LANRERIATargetComponentPeriodicity)));
            Assert.Equal(" And ItemMainGroupID in ('m1')", new LANRERIAWebTargetFilter { ItemMainGroupIDs = "m1" }.GetCrit(default(LANRERIATargetComponentPeriodicity)));

            string level1 = Guid.NewGuid().ToString();
            var detail = new LANRERIAWebTargetDetail();
            detail.Level1.id = level1;
            // Only level 1 has an ID, so level 2 gives an empty string, and NotRequired gives an
            // empty string even at level 1.
            Assert.Equal(" And PartyID = '" + level1 + "' ", detail.GetCrit(LANRERIATargetComponentLevel.Party, 1));
            Assert.Equal("", detail.GetCrit(LANRERIATargetComponentLevel.Party, 2));
            Assert.Equal("", detail.GetCrit(LANRERIATargetComponentLevel.NotRequired, 1));

            var config = new LANRERIAWebReportConfigInfo();
            // Without ColumnDetail the dictionary is empty rather than null.
            Assert.Empty(config.GetColumnDictionary());
            // Two entries share the name Qty. The result keeps the first one, so Visible stays
            // false.
            config.ColumnDetail = new List<LANRERIAWebReportConfig_ColumnDetailInfo> { new LANRERIAWebReportConfig_ColumnDetailInfo { Name = "Qty" }, new LANRERIAWebReportConfig_ColumnDetailInfo { Name = "Qty", Visible = true }, new LANRERIAWebReportConfig_ColumnDetailInfo { Name = "Rate" } };
            Dictionary<string, LANRERIAWebReportConfig_ColumnDetailInfo> byName = config.GetColumnDictionary();
            Assert.Equal(2, byName.Count);
            Assert.False(byName["Qty"].Visible);

            // double maps to Numeric and DateTime to Date, while bool falls back to String.
            Assert.Equal(LANRERIADataReportColumnDataType.Numeric, LANRERIAConvert.GetDBColumnDataType(typeof(double)));
            Assert.Equal(LANRERIADataReportColumnDataType.Date, LANRERIAConvert.GetDBColumnDataType(typeof(DateTime)));
            Assert.Equal(LANRERIADataReportColumnDataType.String, LANRERIAConvert.GetDBColumnDataType(typeof(bool)));
            // The inactive-record filter is expected for the state list but not for cost sheets or
            // the user list.
            Assert.True(LANRERIAConvert.ApplyInactiveCrit(LANRERIAMasterListType.fltState));
            Assert.False(LANRERIAConvert.ApplyInactiveCrit(LANRERIAMasterListType.fltCostSheet));
            Assert.False(LANRERIAConvert.ApplyInactiveCrit(LANRERIAMasterListType.FltUserMaster));
        }
    }
}
