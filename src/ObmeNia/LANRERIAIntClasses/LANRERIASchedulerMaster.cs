/*
 * Loads scheduler definitions from the first table of a data set into objects keyed by their ID.
 * Each definition holds what to report on, when and how often to run, the report period settings,
 * email details, and the company and division context. Pipe-separated columns are split into lists
 * of day numbers and of date-times, and integer columns are cast straight into their enum types.
 * Several fields match parameters of LANRERIASchedulerDetail.GetSchedulerDetail (frequency type,
 * start and end dates, report period type, less days and for days).
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ObmeNia
{
    public class LANRERIASchedulerMaster
    {
        #region "Public Class Members"
        public Guid ID = System.Guid.Empty;
        public DateTime CreationDate = LANRERIAConvert.DBMinimumDate;
        public string Description = string.Empty;
        public Guid ReportID = System.Guid.Empty;
        public Guid ViewID = System.Guid.Empty;
        public LANRERIASchedulerFrequencyTypeEnum ScheduleType = LANRERIASchedulerFrequencyTypeEnum.Daily;
        /// <summary>
        /// Starts as an empty list and is rebuilt by the loader. It holds integers only, with no
        /// range check, so values such as 32 or weekday numbers pass through unchanged.
        /// </summary>
        public List<int> ScheduleDays = new List<int>();
        public List<DateTime> ScheduleDateTimes = new List<DateTime>();
        public DateTime StartDate = LANRERIAConvert.DBMinimumDate;
        public DateTime EndDate = LANRERIAConvert.DBMinimumDate;
        public string EmailIds = string.Empty;
        /// <summary>
        /// Defaults to MTD, while the frequency defaults to Daily and the attachment type to PDF.
        /// </summary>
        public LANRERIASchedulerReportPeriodType ReportPeriodType = LANRERIASchedulerReportPeriodType.MTD;
        public LANRERIAMenuMaster ObjectID = LANRERIAMenuMaster.None;
        public int ReportPeriodLessDays = 0;
        public int ReportPeriodForDays = 0;
        public string EmailSubject = string.Empty;
        public string EmailBodyText = string.Empty;
        public string ReportParameter = string.Empty;
        public string DataDBName = string.Empty;
        public Guid CompanyID = System.Guid.Empty;
        public Guid DivisionID = System.Guid.Empty;
        public LANRERIAFileTypes AttachmentType = LANRERIAFileTypes.PDF;

        #endregion

        #region "Public Single Object Methods"
        public static Dictionary<Guid, LANRERIASchedulerMaster> GetSchedulerMaster(DataSet dsSchedulerMaster)
        {
            Dictionary<Guid, LANRERIASchedulerMaster> dic = new Dictionary<Guid, LANRERIASchedulerMaster>();
            DataRow dr;
            LANRERIASchedulerMaster newSchedulerMaster;
            // An invalid data set gives an empty dictionary, so callers can loop over the result
            // without a null check.
            if (LANRERIAValidateData.IsNotValidDataSet(dsSchedulerMaster))
            {
                return dic;
            }
            foreach (DataRow drSchedulerMaster in dsSchedulerMaster.Tables[0].Rows)
            {
                dr = drSchedulerMaster;
                newSchedulerMaster = new LANRERIASchedulerMaster();
                newSchedulerMaster.ID = LANRERIAConvert.ToGuid(dr["ID"]);
                newSchedulerMaster.CreationDate = LANRERIAConvert.ToDateTime(dr["CreationDate"]);
                newSchedulerMaster.Description = LANRERIAConvert.ToString(dr["Description"]);
                // Converted through IntToMenuMaster rather than a direct cast, unlike the other
                // enum fields in this loader.
                newSchedulerMaster.ObjectID = LANRERIAConvert.IntToMenuMaster(LANRERIAConvert.ToInt32(dr["ObjectID"]));
                newSchedulerMaster.ReportID = LANRERIAConvert.ToGuid(dr["ReportID"]);
                newSchedulerMaster.ViewID = LANRERIAConvert.ToGuid(dr["ViewID"]);
                newSchedulerMaster.ScheduleType = (LANRERIASchedulerFrequencyTypeEnum)LANRERIAConvert.ToInt32(dr["ScheduleType"]);
                newSchedulerMaster.ScheduleDays = new List<int>();
                // Splits on '|' and skips blank pieces, so "|1||15|" gives [1, 15], and an empty
                // column gives an empty list.
                string[] arrScheduleDays = LANRERIAConvert.ToString(dr["ScheduleDays"]).Split("|".ToCharArray());
                foreach (string strDay in arrScheduleDays)
                {
                    if (!string.IsNullOrWhiteSpace(strDay))
                    {
                        newSchedulerMaster.ScheduleDays.Add(LANRERIAConvert.ToInt32(strDay));
                    }
                }
                newSchedulerMaster.ScheduleDateTimes = new List<DateTime>();
                // Uses the same split-and-skip rule as ScheduleDays. Each non-blank piece is
                // parsed by ToDateTimeFromString, so the stored text must be in whatever form that
                // method accepts.
                string[] arrScheduleDateTimes = LANRERIAConvert.ToString(dr["ScheduleDateTimes"]).Split("|".ToCharArray());
                foreach (string strScheduleDateTime in arrScheduleDateTimes)
                {
                    if (!string.IsNullOrWhiteSpace(strScheduleDateTime))
                    {
                        newSchedulerMaster.ScheduleDateTimes.Add(LANRERIAConvert.ToDateTimeFromString(strScheduleDateTime));
                    }
                }

                newSchedulerMaster.StartDate = LANRERIAConvert.ToDateTime(dr["StartDate"]);
                newSchedulerMaster.EndDate = LANRERIAConvert.ToDateTime(dr["EndDate"]);
                newSchedulerMaster.EmailIds = LANRERIAConvert.ToString(dr["EmailIds"]);
                newSchedulerMaster.ReportPeriodType = (LANRERIASchedulerReportPeriodType)LANRERIAConvert.ToInt32(dr["ReportPeriodType"]);
                newSchedulerMaster.ReportPeriodLessDays = LANRERIAConvert.ToInt32(dr["ReportPeriodLessDays"]);
                newSchedulerMaster.ReportPeriodForDays = LANRERIAConvert.ToInt32(dr["ReportPeriodForDays"]);
                newSchedulerMaster.EmailSubject = LANRERIAConvert.ToString(dr["EmailSubject"]);
                newSchedulerMaster.EmailBodyText = LANRERIAConvert.ToString(dr["EmailBodyText"]);
                newSchedulerMaster.ReportParameter = LANRERIAConvert.ToString(dr["ReportParameter"]);
                // Read from the DBName column into DataDBName.
                newSchedulerMaster.DataDBName = LANRERIAConvert.ToString(dr["DBName"]);
                newSchedulerMaster.CompanyID = LANRERIAConvert.ToGuid(dr["CompanyID"]);
                newSchedulerMaster.DivisionID = LANRERIAConvert.ToGuid(dr["DivisionID"]);
                // A direct integer cast, so a number with no matching file type still loads, as an
                // unnamed enum value.
                newSchedulerMaster.AttachmentType = (LANRERIAFileTypes)LANRERIAConvert.ToInt32(dr["AttachmentType"]);
                // A repeated ID makes Dictionary.Add throw an ArgumentException. The rows already
                // read are then lost, because the dictionary is never returned.
                dic.Add(newSchedulerMaster.ID, newSchedulerMaster);
            }
            return dic;

        }
        #endregion

    }
}
