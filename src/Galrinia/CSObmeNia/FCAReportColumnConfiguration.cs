/*
 * Describes one report grid column: its binding, expression, captions, band grouping, summary
 * operations, drill-down target and visibility. ConvertDSToReportColumnConfigration builds these
 * column objects from the first table of a DataSet and returns them in a dictionary keyed by
 * column name. ModifyReportColumnConfigurationForMenuMaster then changes the columns whose keys
 * end in Ageing1 through Ageing7. It relabels them from the ageing ranges in the customizing
 * parameters and shows or hides each one. CopyColumnFrom copies every field from another instance.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ObmeNia
{
  public  class FCAReportColumnConfiguration
    {
      public Guid ID = Guid.Empty;
      public string ColumnName = string.Empty;
      public string Expression = string.Empty;
      public string GroupCaption = string.Empty;
      public string GroupName = string.Empty;
      public string Caption = string.Empty;
      public int Sequence = 0;
      /// <summary>
      /// Left at the enum's zero value unless it is loaded or copied. The same applies to
      /// GroupSummaryType and GrandSummaryType.
      /// </summary>
      public LANRERIADataReportColumnDataType DataType;
      public string DataTypeDepCol = string.Empty;
      public int DecimalPoints;
      public bool IsUnbound = false;
      public bool IsAddedByFCACustomize = false;
      public int UnboundOperator = 0;
      public string UnboundDepCol = string.Empty;
      public bool MergeVertical = false;
      public LANRERIADataReportGroupOperation GroupSummaryType;
      public LANRERIADataReportGroupOperation GrandSummaryType;
      public bool Predefined = false;
      public string SummaryDependentColumn = string.Empty;
      public int DrillObjectID = 0;
      public string DrillObjectColumnName = string.Empty;
      public string DrillDataColumnName = string.Empty;
      public string DrillReportControlName = string.Empty;
      public bool ShowDebitCredit = false;
      /// <summary>
      /// Starts true. The ageing method turns it off for ageing columns that have no range.
      /// </summary>
      public bool visible = true;

      /// <summary>
      /// Copies every field one by one, so the two objects share no mutable state. A null copyFrom
      /// throws NullReferenceException at the first read.
      /// </summary>
      public void CopyColumnFrom(FCAReportColumnConfiguration copyFrom)
      {
          ID = copyFrom.ID;
        ColumnName = copyFrom.ColumnName;
        Expression = copyFrom.Expression;
        GroupCaption = copyFrom.GroupCaption;
        GroupName = copyFrom.GroupName;
        Caption = copyFrom.Caption;
        Sequence = copyFrom.Sequence;
        DataType = copyFrom.DataType;
        DataTypeDepCol = copyFrom.DataTypeDepCol;
        DecimalPoints = copyFrom.DecimalPoints;
        IsUnbound = copyFrom.IsUnbound;
        IsAddedByFCACustomize = copyFrom.IsAddedByFCACustomize;
        UnboundOperator = copyFrom.UnboundOperator;
        UnboundDepCol = copyFrom.UnboundDepCol;
        MergeVertical = copyFrom.MergeVertical;
        GroupSummaryType = copyFrom.GroupSummaryType;
        GrandSummaryType = copyFrom.GrandSummaryType;
        Predefined = copyFrom.Predefined;
        SummaryDependentColumn = copyFrom.SummaryDependentColumn;
        DrillObjectID = copyFrom.DrillObjectID;
        DrillObjectColumnName = copyFrom.DrillObjectColumnName;
          DrillDataColumnName = copyFrom.DrillDataColumnName;
        DrillReportControlName = copyFrom.DrillReportControlName;
        ShowDebitCredit = copyFrom.ShowDebitCredit;
        visible = copyFrom.visible;
      }

      /// <summary>
      /// Scans every key on each call and returns the matching values in dictionary order, or an
      /// empty list when nothing matches. A suffix such as "Ageing1" also matches any longer key
      /// that ends with it.
      /// </summary>
      private static List<FCAReportColumnConfiguration> ColumnsEndsWith(Dictionary<string, FCAReportColumnConfiguration> dicReportColumnConfiguration, string ageingName)
      {
          List<FCAReportColumnConfiguration> lstAgeingColumns = new List<FCAReportColumnConfiguration>();
          foreach (string key in dicReportColumnConfiguration.Keys)
          {
              if (key.EndsWith(ageingName))
              {
                  lstAgeingColumns.Add(dicReportColumnConfiguration[key]);
              }
          }
          return lstAgeingColumns;
      }

      public static void ModifyReportColumnConfigurationForMenuMaster(Dictionary<string, FCAReportColumnConfiguration> dicReportColumnConfiguration,
          LANRERIAMenuMaster menuMaster,
          Dictionary<CustomizingParameters, object> lstCustomizingParameters)
      {
          // Leaves the columns unchanged when there is no dictionary, no parameter set, or no
          // AgeingList entry.
          if (dicReportColumnConfiguration == null || lstCustomizingParameters == null || !lstCustomizingParameters.ContainsKey(CustomizingParameters.AgeingList))
          {
              return;
          }

          // The as cast gives null when the stored value is not a List<double[]>, so that case
          // also returns without changes. Each range array is read at positions 0 and 1 only.
          List<double[]> lstAgeing = lstCustomizingParameters[CustomizingParameters.AgeingList] as List<double[]>;
          if (lstAgeing == null || lstAgeing.Count <= 0)
          {
              return;
          }

          // Only this menu writes GroupCaption and GroupName, the band header. Every other menu
          // writes the column Caption instead.
          bool isGroupColumns = menuMaster == LANRERIAMenuMaster.Rpt_BillCollectionSummary_Ageing;
          // Ranges are matched to Ageing1, Ageing2 and so on in list order. The loop stops once
          // seven ranges are used, and any further ranges are ignored.
          int index = 1;
          if (isGroupColumns)
          {
              // Example with ranges {0,30}, {31,60}, {61,90}: Ageing1 becomes "0 - 30", Ageing2
              // "31 - 60", Ageing3 "61 - 90", and index ends at 4.
              foreach (double[] range in lstAgeing)
              {
                  foreach (FCAReportColumnConfiguration columnConfig in ColumnsEndsWith(dicReportColumnConfiguration, "Ageing" + index))
                  {
                      columnConfig.GroupCaption = range[0] + " - " + range[1];
                      columnConfig.GroupName = range[0] + " - " + range[1];
                      columnConfig.visible = true;
                  }
                  index = index + 1;

                  if (index == 8)
                      break;
              }

              // Continuing the example, Ageing4 to Ageing7 are hidden here.
              for (; index <= 7; index++)
              {
                  foreach (FCAReportColumnConfiguration columnConfig in ColumnsEndsWith(dicReportColumnConfiguration, "Ageing" + index))
                  {
                      columnConfig.visible = false;
                  }
              }

              // Ageing7 is always shown again as the open-ended bucket, labelled with the last
              // list range's end plus one. In the example that is "91 And Above". With seven or
              // more ranges, this replaces the label Ageing7 got from the seventh range, and the
              // number comes from the final list entry even when that entry was past the seventh.
              foreach (FCAReportColumnConfiguration columnConfig in ColumnsEndsWith(dicReportColumnConfiguration, "Ageing7"))
              {
                  columnConfig.GroupCaption = (lstAgeing[lstAgeing.Count - 1][1] + 1) + " And Above";
                  columnConfig.GroupName = (lstAgeing[lstAgeing.Count - 1][1] + 1) + " And Above";
                  columnConfig.visible = true;
              }
          }
          else
          {
              // Same steps as above, but only Caption is written and the group headers are left as
              // they are.
              foreach (double[] range in lstAgeing)
              {
                  foreach (FCAReportColumnConfiguration columnConfig in ColumnsEndsWith(dicReportColumnConfiguration, "Ageing" + index))
                  {
                      columnConfig.Caption = range[0] + " - " + range[1];
                      columnConfig.visible = true;
                  }
                  index = index + 1;

                  if (index == 8)
                      break;
              }

              for (; index <= 7; index++)
              {
                  foreach (FCAReportColumnConfiguration columnConfig in ColumnsEndsWith(dicReportColumnConfiguration, "Ageing" + index))
                  {
                      columnConfig.visible = false;
                  }
              }

              foreach (FCAReportColumnConfiguration columnConfig in ColumnsEndsWith(dicReportColumnConfiguration, "Ageing7"))
              {
                  columnConfig.Caption = (lstAgeing[lstAgeing.Count - 1][1] + 1) + " And Above";
                  columnConfig.visible = true;
              }
          }

      }

      /// <summary>
      /// Returns an empty dictionary when LANRERIAValidateData rejects the DataSet. Only Tables[0]
      /// is read. Each named column must exist in that table, or the DataRow indexer throws.
      /// </summary>
      public static Dictionary<string, FCAReportColumnConfiguration> ConvertDSToReportColumnConfigration(DataSet ds)
      {
          Dictionary<string, FCAReportColumnConfiguration> dicReportColumnConfiguration = new Dictionary<string, FCAReportColumnConfiguration>();
          if (LANRERIAValidateData.IsNotValidDataSet(ds))
          {
              return dicReportColumnConfiguration;
          }
          foreach (DataRow dr in ds.Tables[0].Rows)
          {
              // When Name repeats, the later row replaces the earlier one. The Remove comes first
              // so that Add below does not throw on a duplicate key.
              if (dicReportColumnConfiguration.ContainsKey(LANRERIAConvert.ToString(dr["Name"])))
                  dicReportColumnConfiguration.Remove(LANRERIAConvert.ToString(dr["Name"]));

              FCAReportColumnConfiguration columnConfiguration = new FCAReportColumnConfiguration();
              columnConfiguration.ColumnName = LANRERIAConvert.ToString(dr["Name"]);
              columnConfiguration.Caption = LANRERIAConvert.ToString(dr["Caption"]);
              columnConfiguration.GroupCaption = LANRERIAConvert.ToString(dr["GroupCaption"]);
              columnConfiguration.Sequence = LANRERIAConvert.ToInt32(dr["Sequence"]);
              columnConfiguration.DataTypeDepCol = LANRERIAConvert.ToString(dr["DataTypeDepCol"]);
              columnConfiguration.UnboundDepCol = LANRERIAConvert.ToString(dr["UnboundDepCol"]);
              columnConfiguration.DecimalPoints = LANRERIAConvert.ToInt(dr["DecimalPoints"]);
              columnConfiguration.IsUnbound = LANRERIAConvert.ToBoolean(dr["IsUnbound"]);
              columnConfiguration.UnboundOperator = LANRERIAConvert.ToInt(dr["UnboundOperator"]);
              // The integer is cast without a range check, so a value with no matching enum member
              // is kept as it is. The same holds for the two summary types.
              columnConfiguration.DataType = (LANRERIADataReportColumnDataType)LANRERIAConvert.ToInt(dr["DataType"]);
              columnConfiguration.MergeVertical = LANRERIAConvert.ToBoolean(dr["MergeVertical"]);
              // GroupTotal fills GroupSummaryType, GrandTotal fills GrandSummaryType, and
              // GrandTotalDepCol fills SummaryDependentColumn.
              columnConfiguration.GroupSummaryType = (LANRERIADataReportGroupOperation)LANRERIAConvert.ToInt(dr["GroupTotal"]);
              columnConfiguration.GrandSummaryType = (LANRERIADataReportGroupOperation)LANRERIAConvert.ToInt(dr["GrandTotal"]);
              columnConfiguration.SummaryDependentColumn = LANRERIAConvert.ToString(dr["GrandTotalDepCol"]);

              columnConfiguration.ID = LANRERIAConvert.ToGuid(dr["ID"]);
              columnConfiguration.Predefined = LANRERIAConvert.ToBoolean(dr["Predefined"]);
              columnConfiguration.DrillObjectID = LANRERIAConvert.ToInt32(dr["DrillObjectID"]);
              columnConfiguration.DrillObjectColumnName = LANRERIAConvert.ToString(dr["DrillObjectColumnName"]);
              columnConfiguration.DrillDataColumnName = LANRERIAConvert.ToString(dr["DrillDataColumnName"]);
              columnConfiguration.DrillReportControlName = LANRERIAConvert.ToString(dr["DrillReportControlName"]);
              // The Band column fills GroupName. IsAddedByFCACustomize, ShowDebitCredit and
              // visible are not read, so they keep their defaults of false, false and true.
              columnConfiguration.GroupName = LANRERIAConvert.ToString(dr["Band"]);
              columnConfiguration.Expression = LANRERIAConvert.ToString(dr["Expression"]);
              dicReportColumnConfiguration.Add(columnConfiguration.ColumnName, columnConfiguration);
          }
          return dicReportColumnConfiguration;
      }        
    }
}
