/*
 * Describes one report filter definition: the control it uses, the operator and criterion, the
 * field it filters, the parameter it feeds, whether it allows multiple selection, and its caption,
 * combo items and default value. ConvertDSToReportFilterDeatil reads the first table of a DataSet
 * into a list with one object per row, in row order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ObmeNia
{
   public class FCAReportFilterDetail
    {
       public Guid Id = Guid.Empty;
       public string ControlName = string.Empty;
       public string Operator = string.Empty;
        public string FltName = string.Empty;
        public string FltCriterion = string.Empty;
        public string FilterFieldName = string.Empty;
        public LANRERIAReportFilterSelectionOption SelectionOption;
        public string ParamName = string.Empty;
        public int Sequence;
        public string Caption = string.Empty;
        public string ReportNameDescription = string.Empty;
        public string ComboItems = string.Empty;
        public string DefaultValue = string.Empty;

       /// <summary>
       /// Returns an empty list when LANRERIAValidateData rejects the DataSet. The list is not
       /// sorted by Sequence and is not checked for duplicates. Every named column must exist in
       /// Tables[0], or the DataRow indexer throws.
       /// </summary>
       public static List<FCAReportFilterDetail> ConvertDSToReportFilterDeatil(DataSet ds)
       {
           List<FCAReportFilterDetail> lstFilterDetail = new List<FCAReportFilterDetail>();
            if(LANRERIAValidateData.IsNotValidDataSet(ds))
            {
                return lstFilterDetail;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
           {
               FCAReportFilterDetail filerDetail = new FCAReportFilterDetail();
                filerDetail.Id = LANRERIAConvert.ToGuid(dr["ID"]);
                filerDetail.ReportNameDescription = LANRERIAConvert.ToString(dr["ReportNameDescription"]);
                filerDetail.ControlName = LANRERIAConvert.ToString(dr["ControlName"]);
                filerDetail.Operator = LANRERIAConvert.ToString(dr["Operator"]);
                filerDetail.FltCriterion = LANRERIAConvert.ToString(dr["FltCriterion"]);
                filerDetail.FilterFieldName = LANRERIAConvert.ToString(dr["FilterFieldName"]);
                filerDetail.Sequence = LANRERIAConvert.ToInt32(dr["Sequence"]);
                filerDetail.Caption = LANRERIAConvert.ToString(dr["Caption"]);
                // The AllowMultiSelect column is read as an integer and cast to the selection
                // option enum without a range check.
                filerDetail.SelectionOption = (LANRERIAReportFilterSelectionOption)LANRERIAConvert.ToInt32(dr["AllowMultiSelect"]);
                filerDetail.ParamName = LANRERIAConvert.ToString(dr["ParamName"]);
                filerDetail.ComboItems = LANRERIAConvert.ToString(dr["ComboItems"]);
                filerDetail.DefaultValue = LANRERIAConvert.ToString(dr["DefaultValue"]);
                filerDetail.FltName = LANRERIAConvert.ToString(dr["FltName"]);
                lstFilterDetail.Add(filerDetail);
            }
          
            return lstFilterDetail;
       }
    }
}
