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
        public FCAReportFilterSelectionOption SelectionOption;
        public string ParamName = string.Empty;
        public int Sequence;
        public string Caption = string.Empty;
        public string ReportNameDescription = string.Empty;
        public string ComboItems = string.Empty;
        public string DefaultValue = string.Empty;

       public static List<FCAReportFilterDetail> ConvertDSToReportFilterDeatil(DataSet ds)
       {
           List<FCAReportFilterDetail> lstFilterDetail = new List<FCAReportFilterDetail>();
            if(FCAValidateData.IsNotValidDataSet(ds))
            {
                return lstFilterDetail;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
           {
               FCAReportFilterDetail filerDetail = new FCAReportFilterDetail();
                filerDetail.Id = FCAConvert.ToGuid(dr["ID"]);
                filerDetail.ReportNameDescription = FCAConvert.ToString(dr["ReportNameDescription"]);
                filerDetail.ControlName = FCAConvert.ToString(dr["ControlName"]);
                filerDetail.Operator = FCAConvert.ToString(dr["Operator"]);
                filerDetail.FltCriterion = FCAConvert.ToString(dr["FltCriterion"]);
                filerDetail.FilterFieldName = FCAConvert.ToString(dr["FilterFieldName"]);
                filerDetail.Sequence = FCAConvert.ToInt32(dr["Sequence"]);
                filerDetail.Caption = FCAConvert.ToString(dr["Caption"]);
                filerDetail.SelectionOption = (FCAReportFilterSelectionOption)FCAConvert.ToInt32(dr["AllowMultiSelect"]);
                filerDetail.ParamName = FCAConvert.ToString(dr["ParamName"]);
                filerDetail.ComboItems = FCAConvert.ToString(dr["ComboItems"]);
                filerDetail.DefaultValue = FCAConvert.ToString(dr["DefaultValue"]);
                filerDetail.FltName = FCAConvert.ToString(dr["FltName"]);
                lstFilterDetail.Add(filerDetail);
            }
          
            return lstFilterDetail;
       }
    }
}
