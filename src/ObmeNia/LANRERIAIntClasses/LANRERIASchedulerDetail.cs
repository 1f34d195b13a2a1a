/*
 * Turns scheduler configuration into concrete execution times, each paired with the report date
 * range it should cover. It also loads stored scheduler-detail rows from a data set. The main
 * GetSchedulerDetail overload walks day by day from the start date to the end date and chooses
 * execution times by frequency type: daily times, weekdays, days of the month (with 32 meaning the
 * last day), or fixed dates. It passes each time to SetReportPeriod, which fills in the From and
 * To dates from the report period type. The short overload builds a one-off daily run for the
 * current moment by calling the main overload with today as both start and end.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ObmeNia
{
    /// <summary>
    /// One stored execution of a scheduler. The static loader builds these from database rows keyed
    /// by ID.
    /// </summary>
    public class LANRERIASchedulerDetail
    {
        
        #region "Public Class Members"
        public Guid ID = System.Guid.Empty;
        public Guid SchedulerID = System.Guid.Empty;
        public DateTime PlannedExecutionTime = LANRERIAConvert.DBMinimumDate;
        public DateTime ActualExecutionTime = LANRERIAConvert.DBMinimumDate;
        public DateTime PeriodFrom = LANRERIAConvert.DBMinimumDate;
        public DateTime PeriodTo = LANRERIAConvert.DBMinimumDate;
        public LANRERIASchedulerExecutionStatusType ExecutionStatus = LANRERIASchedulerExecutionStatusType.Pending;

        /// <summary>
        /// Filled from the SchedulerType column, not from a column of the same name.
        /// </summary>
        public int ScheduleEmailSMS = 0;
        #endregion

        #region "Public Single Object Methods"
        /// <summary>
        /// Reads only the first table of the data set. Each row becomes one object, added under its
        /// ID. A data set that fails LANRERIAValidateData's check gives an empty dictionary instead
        /// of an exception. Two rows with the same ID make Dictionary.Add throw an
        /// ArgumentException.
        /// </summary>
        public static Dictionary<Guid, LANRERIASchedulerDetail> GetSchedulerDetail(DataSet dsSchedulerDetail)
        {
            Dictionary<Guid, LANRERIASchedulerDetail> dic = new Dictionary<Guid, LANRERIASchedulerDetail>();
            DataRow dr;
            LANRERIASchedulerDetail newSchedulerDetail;
            if (LANRERIAValidateData.IsNotValidDataSet(dsSchedulerDetail))
            {
                return dic;
            }
            foreach (DataRow drSchedulerDetail in dsSchedulerDetail.Tables[0].Rows)
            {
                dr = drSchedulerDetail;
                newSchedulerDetail = new LANRERIASchedulerDetail();
                newSchedulerDetail.ID = LANRERIAConvert.ToGuid(dr["ID"]);
                newSchedulerDetail.SchedulerID = LANRERIAConvert.ToGuid(dr["SchedulerID"]);
                newSchedulerDetail.PlannedExecutionTime = LANRERIAConvert.ToDateTime(dr["PlannedExecutionTime"]);
                newSchedulerDetail.ActualExecutionTime = LANRERIAConvert.ToDateTime(dr["ActualExecutionTime"]);
                // The stored integer is cast without a range check, so an unknown status number
                // becomes an unnamed enum value instead of an error.
                newSchedulerDetail.ExecutionStatus = (LANRERIASchedulerExecutionStatusType)LANRERIAConvert.ToInt32(dr["ExecutionStatus"]);
                newSchedulerDetail.PeriodFrom = LANRERIAConvert.ToDateTime(dr["PeriodFrom"]);
                newSchedulerDetail.PeriodTo = LANRERIAConvert.ToDateTime(dr["PeriodTo"]);
                newSchedulerDetail.ScheduleEmailSMS = LANRERIAConvert.ToInt32(dr["SchedulerType"]);



                dic.Add(newSchedulerDetail.ID, newSchedulerDetail);
            }
            return dic;

        }
        #endregion


        #region "Public Class"
        /// <summary>
        /// Result of schedule expansion: when a run happens and the report dates it covers. A field
        /// that is never set stays at the database minimum date.
        /// </summary>
        public class SchedulerActualReportPeriodDates
        {
            public DateTime ActualExecutionTime = LANRERIAConvert.DBMinimumDate;
            public DateTime ReportPeriodFrom = LANRERIAConvert.DBMinimumDate;
            public DateTime ReportPeriodTo = LANRERIAConvert.DBMinimumDate;

            public SchedulerActualReportPeriodDates()
            {
            }
        }
        #endregion


        #region "Methods"
        /// <summary>
        /// Builds the arguments for a single run now. Start and end are both the current moment, so
        /// the Daily loop visits only today, and the only time in the list is the current time of
        /// day. The day-of-month list (1 to 31) and the weekday list (every DayOfWeek value) are
        /// filled in but not consulted by the Daily branch. dtStartDate only fills the single-time
        /// parameter, which Daily also ignores. The result is one entry whose report period is
        /// worked out relative to now.
        /// </summary>
        public static List<SchedulerActualReportPeriodDates> GetSchedulerDetail(LANRERIASchedulerReportPeriodType reportPeriodType, int lessDays, int forDays, DateTime accountPeriodFrom, DateTime accountPeriodTo)
        {
            DateTime dtStartDate = System.DateTime.Now;
            List<DateTime> arrSchedulingTime = new List<DateTime>();
            arrSchedulingTime.Add(System.DateTime.Now);

            List<int> arrDaysOfMonth = new List<int>();

            // The bound is strictly below 32, so this adds 1 to 31 and leaves out 32, the
            // last-day-of-month marker used by the Monthly branch.
            for (int iMonthDay = 1; iMonthDay < 32; iMonthDay++)
            {
                arrDaysOfMonth.Add(iMonthDay);
            }

            List<int> arrDaysOfWeek = new List<int>();
            // DayOfWeek values are Sunday = 0 through Saturday = 6, matching the
            // (int)curDate.DayOfWeek test in the Weekly branch.
            foreach (int iVal in Enum.GetValues(typeof(DayOfWeek)))
            {
                arrDaysOfWeek.Add(iVal);
            }

            return GetSchedulerDetail(System.DateTime.Now, System.DateTime.Now, LANRERIASchedulerFrequencyTypeEnum.Daily, reportPeriodType, arrSchedulingTime, accountPeriodFrom, accountPeriodTo, dtStartDate, lessDays, forDays, arrDaysOfMonth, arrDaysOfWeek);
        }
        /// <summary>
        /// Both dates are reduced to midnight, and every loop that walks whole days includes the
        /// end date. Daily and FixedDates take their times from lstSchedulingTime. Weekly and
        /// Monthly use only the time of day of dtScheduleSingleTime. An unrecognised frequency type
        /// returns an empty list.
        /// </summary>
        public static List<SchedulerActualReportPeriodDates> GetSchedulerDetail(DateTime dtStartDate, DateTime dtEndDate, LANRERIASchedulerFrequencyTypeEnum schedulingType, LANRERIASchedulerReportPeriodType reportPeriodType, List<DateTime> lstSchedulingTime, DateTime accountPeriodFrom, DateTime accountPeriodTo, DateTime dtScheduleSingleTime, int lessDays, int forNumDays, List<int> lstDaysOfMonth, List<int> lstDaysOfWeek)
        {

            List<SchedulerActualReportPeriodDates> lstSchedulerInfo = new List<SchedulerActualReportPeriodDates>();
            SchedulerActualReportPeriodDates schedulerInfo = null;
            TimeSpan timeSpnTiming = LANRERIAConvert.DBMinimumDate.TimeOfDay;
            switch (schedulingType)
            {
                case LANRERIASchedulerFrequencyTypeEnum.Daily:
                    for (DateTime curDate = dtStartDate.Date; curDate <= dtEndDate.Date; curDate = curDate.AddDays(1))
                    {
                        timeSpnTiming = LANRERIAConvert.DBMinimumDate.TimeOfDay;
                        // Gives one entry per listed time per day. Only hour, minute and second
                        // are kept, so milliseconds and the date part of each time are dropped.
                        // For example, two times over a three-day range give six entries, and an
                        // empty list gives none.
                        foreach (DateTime dtScheduleTiming in lstSchedulingTime)
                        {
                            DateTime dtExecutionTime = LANRERIAConvert.DBMinimumDate;
                            schedulerInfo = new SchedulerActualReportPeriodDates();
                            timeSpnTiming = new TimeSpan(dtScheduleTiming.Hour, dtScheduleTiming.Minute, dtScheduleTiming.Second);
                            dtExecutionTime = curDate + timeSpnTiming;
                            schedulerInfo.ActualExecutionTime = dtExecutionTime;
                            SetReportPeriod(schedulerInfo, reportPeriodType, lessDays, forNumDays, accountPeriodFrom, accountPeriodTo);
                            lstSchedulerInfo.Add(schedulerInfo);
                        }
                    }
                    return lstSchedulerInfo;

                case LANRERIASchedulerFrequencyTypeEnum.Weekly:

                    for (DateTime curDate = dtStartDate.Date; curDate <= dtEndDate.Date; curDate = curDate.AddDays(1))
                    {
                        DateTime dtExecutionTime = LANRERIAConvert.DBMinimumDate;
                        schedulerInfo = new SchedulerActualReportPeriodDates();
                        timeSpnTiming = LANRERIAConvert.DBMinimumDate.TimeOfDay;

                        // The list holds DayOfWeek numbers, so a list of {1, 3} produces entries
                        // only on Mondays and Wednesdays in the range.
                        if (lstDaysOfWeek.Contains((int)curDate.DayOfWeek))
                        {
                            dtExecutionTime = LANRERIAConvert.ToDateTime(dtScheduleSingleTime);
                            timeSpnTiming = new TimeSpan(dtExecutionTime.Hour, dtExecutionTime.Minute, dtExecutionTime.Second);
                            dtExecutionTime = curDate + timeSpnTiming;
                            schedulerInfo.ActualExecutionTime = dtExecutionTime;

                            SetReportPeriod(schedulerInfo, reportPeriodType, lessDays, forNumDays, accountPeriodFrom, accountPeriodTo);
                            lstSchedulerInfo.Add(schedulerInfo);
                        }
                    }
                    return lstSchedulerInfo;

                case LANRERIASchedulerFrequencyTypeEnum.Monthly:
                    for (DateTime curDate = dtStartDate.Date; curDate <= dtEndDate.Date; curDate = curDate.AddDays(1))
                    {
                        schedulerInfo = new SchedulerActualReportPeriodDates();
                        DateTime dtExecutionTime = LANRERIAConvert.DBMinimumDate;
                        timeSpnTiming = LANRERIAConvert.DBMinimumDate.TimeOfDay;

                        // A day number that a month lacks, such as 31 in a 30-day month, is
                        // skipped for that month rather than moved to an earlier day.
                        if (lstDaysOfMonth.Contains(curDate.Day))
                        {
                            dtExecutionTime = LANRERIAConvert.ToDateTime(dtScheduleSingleTime);
                            timeSpnTiming = new TimeSpan(dtExecutionTime.Hour, dtExecutionTime.Minute, dtExecutionTime.Second);
                            dtExecutionTime = curDate + timeSpnTiming;
                            schedulerInfo.ActualExecutionTime = dtExecutionTime;

                            SetReportPeriod(schedulerInfo, reportPeriodType, lessDays, forNumDays, accountPeriodFrom, accountPeriodTo);
                            lstSchedulerInfo.Add(schedulerInfo);
                        }
                    }

                    // 32 is handled separately as the last day of each month. These entries are
                    // added after all the entries from the day loop above. If both kinds are
                    // present, the list is not in date order, and a 31-day month that lists both
                    // 31 and 32 gets two entries on its last day.
                    if (lstDaysOfMonth.Contains(32))
                    {
                        DateTime firstOfNextMonth = LANRERIAConvert.DBMinimumDate;
                        DateTime dtExecutionTime = LANRERIAConvert.DBMinimumDate;
                        // Steps one month at a time from the start date. When the start is on the
                        // 31st, AddMonths clamps later steps to shorter month ends, but each month
                        // is still visited once.
                        for (DateTime curDate = dtStartDate.Date; curDate <= dtEndDate.Date; curDate = curDate.AddMonths(1))
                        {
                            schedulerInfo = new SchedulerActualReportPeriodDates();
                            firstOfNextMonth = new DateTime(curDate.Year, curDate.Month, 1);
                            firstOfNextMonth = firstOfNextMonth.AddMonths(1);
                            DateTime lastOfThisMonth = firstOfNextMonth.AddDays(-1);
                            // The month's last day must fall on or before the end date. Otherwise
                            // that final partial month gets no entry.
                            if (lastOfThisMonth > dtEndDate.Date)
                            {
                                continue;
                            }
                            dtExecutionTime = LANRERIAConvert.ToDateTime(dtScheduleSingleTime);
                            timeSpnTiming = new TimeSpan(dtExecutionTime.Hour, dtExecutionTime.Minute, dtExecutionTime.Second);
                            dtExecutionTime = lastOfThisMonth + timeSpnTiming;
                            schedulerInfo.ActualExecutionTime = dtExecutionTime;

                            SetReportPeriod(schedulerInfo, reportPeriodType, lessDays, forNumDays, accountPeriodFrom, accountPeriodTo);
                            lstSchedulerInfo.Add(schedulerInfo);
                        }
                    }

                    return lstSchedulerInfo;

                case LANRERIASchedulerFrequencyTypeEnum.FixedDates:
                    for (DateTime curDate = dtStartDate.Date; curDate <= dtEndDate.Date; curDate = curDate.AddDays(1))
                    {
                        DateTime dtExecutionTime = LANRERIAConvert.DBMinimumDate;
                        timeSpnTiming = LANRERIAConvert.DBMinimumDate.TimeOfDay;


                        // Each scheduled value is a full date and time. A value produces an entry
                        // only on the day its date matches, so scheduled dates outside the
                        // start–end range are ignored. Several times on the same date give several
                        // entries.
                        foreach (DateTime dtScheduleDate in lstSchedulingTime)
                        {
                            if (dtScheduleDate.Date != curDate)
                            {
                                continue;
                            }
                            schedulerInfo = new SchedulerActualReportPeriodDates();
                            timeSpnTiming = new TimeSpan(dtScheduleDate.Hour, dtScheduleDate.Minute, dtScheduleDate.Second);
                            dtExecutionTime = curDate + timeSpnTiming;
                            schedulerInfo.ActualExecutionTime = dtExecutionTime;
                            SetReportPeriod(schedulerInfo, reportPeriodType, lessDays, forNumDays, accountPeriodFrom, accountPeriodTo);
                            lstSchedulerInfo.Add(schedulerInfo);
                        }
                    }
                    return lstSchedulerInfo;

            }
            return lstSchedulerInfo;

        }

        /// <summary>
        /// Fills ReportPeriodFrom and ReportPeriodTo from ActualExecutionTime. For every type
        /// except the default case, To is the execution time minus lessDays, with its time of day
        /// kept. Types not listed leave both dates at the database minimum date.
        /// </summary>
        private static void SetReportPeriod(SchedulerActualReportPeriodDates schedulerInfo, LANRERIASchedulerReportPeriodType reportPeriodType, int lessDays, int forNumDays, DateTime accountPeriodFrom, DateTime accountPeriodTo)
        {

            switch (reportPeriodType)
            {
                case LANRERIASchedulerReportPeriodType.ForDays:
                    // For example, with lessDays 1 and forNumDays 7, the period runs from 8 days
                    // before the execution to 1 day before it.
                    schedulerInfo.ReportPeriodFrom = schedulerInfo.ActualExecutionTime.AddDays(-lessDays - forNumDays);
                    schedulerInfo.ReportPeriodTo = schedulerInfo.ActualExecutionTime.AddDays(-lessDays);
                    break;
                // YTD and None behave the same way: the period starts at the beginning of the
                // account period.
                case LANRERIASchedulerReportPeriodType.YTD:
                case LANRERIASchedulerReportPeriodType.None:
                    schedulerInfo.ReportPeriodFrom = accountPeriodFrom;
                    schedulerInfo.ReportPeriodTo = schedulerInfo.ActualExecutionTime.AddDays(-lessDays);
                    break;
                case LANRERIASchedulerReportPeriodType.MTD:
                    // Starts at midnight on the first day of the execution's month.
                    schedulerInfo.ReportPeriodFrom = new DateTime(schedulerInfo.ActualExecutionTime.Year, schedulerInfo.ActualExecutionTime.Month, 1);
                    schedulerInfo.ReportPeriodTo = schedulerInfo.ActualExecutionTime.AddDays(-lessDays);
                    break;
                // Works backwards from the end of the account period, one quarter at a time, for
                // at most four quarters (i runs 1 to 4). Each candidate quarter start is the day
                // after the current quarter end, minus three months. For example, with the account
                // period ending on the last day of March and an execution in mid-August of the
                // year before, the candidates are the first of January, then of October, then of
                // July, and July is the first one earlier than the execution. If none of the four
                // candidates is earlier than the execution, From keeps its default value.
                case LANRERIASchedulerReportPeriodType.QTD:
                    DateTime qtrTempDate = accountPeriodTo;
                    int i = 1;
                    do
                    {

                        // The comparison is strict. An execution at exactly midnight on a
                        // quarter's first day is therefore given the previous quarter.
                        if (qtrTempDate.AddDays(1).AddMonths(-3) < schedulerInfo.ActualExecutionTime)
                        {
                            schedulerInfo.ReportPeriodFrom = qtrTempDate.AddDays(1).AddMonths(-3);
                            break;
                        }
                        else
                        {
                            qtrTempDate = qtrTempDate.AddDays(1).AddMonths(-3).AddDays(-1);
                            i = i + 1;
                        }
                    }
                    while (i != 5);
                    schedulerInfo.ReportPeriodTo = schedulerInfo.ActualExecutionTime.AddDays(-lessDays);
                    break;
                default:
                    break;
            }

            // Puts the dates in order when From ends up later than To. For example, MTD run on the
            // 1st with lessDays 2 gives To two days before From, so the two are swapped. The old
            // From is saved first, before it is overwritten.
            if (schedulerInfo.ReportPeriodFrom > schedulerInfo.ReportPeriodTo)
            {
                long lngRFrom = schedulerInfo.ReportPeriodFrom.Ticks;
                DateTime dtReportPeriodTemp = new DateTime(lngRFrom);
                schedulerInfo.ReportPeriodFrom = schedulerInfo.ReportPeriodTo;
                schedulerInfo.ReportPeriodTo = dtReportPeriodTemp;
            }
        }

        #endregion

    }
}
