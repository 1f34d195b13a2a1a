/*
 * Tests scheduler masters and the run list that LANRERIASchedulerDetail.GetSchedulerDetail builds
 * from them. Masters builds a DataSet in the shape of the master table, GetSchedulerMaster turns
 * its rows into masters, and Run feeds one master's fields into the long GetSchedulerDetail
 * overload. That overload returns one entry per run time inside a from/to window, each with the
 * report period the run covers. Other tests call it directly for weekly, fixed-date, YTD, QTD, MTD
 * and ForDays cases. The DataSet overload is tested on detail rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job15SchedulerTests
    {
        /// <summary>
        /// YearFrom and YearTo are the financial-year bounds given to every GetSchedulerDetail
        /// call. YTD and first-quarter QTD periods start at YearFrom.
        /// </summary>
        private static readonly DateTime YearFrom = new DateTime(2026, 4, 1);
        private static readonly DateTime YearTo = new DateTime(2027, 3, 31);
        private static readonly DateTime Day = new DateTime(2026, 12, 10);

        /// <summary>
        /// The time argument is the first ScheduleDateTimes entry, or StartDate when the list is
        /// empty. ScheduleDays is passed both as the month-day list and as the week-day list.
        /// </summary>
        private static List<LANRERIASchedulerDetail.SchedulerActualReportPeriodDates> Run(LANRERIASchedulerMaster master, DateTime from, DateTime to)
        {
            return LANRERIASchedulerDetail.GetSchedulerDetail(from, to, master.ScheduleType, master.ReportPeriodType, master.ScheduleDateTimes, YearFrom, YearTo,
                master.ScheduleDateTimes.Count > 0 ? master.ScheduleDateTimes[0] : master.StartDate, master.ReportPeriodLessDays, master.ReportPeriodForDays, master.ScheduleDays, master.ScheduleDays);
        }

        private static DataSet Masters()
        {
            var table = new DataTable();
            foreach (string c in new[] { "ID", "CreationDate", "Description", "ObjectID", "ReportID", "ViewID", "ScheduleType", "ScheduleDays", "ScheduleDateTimes", "StartDate", "EndDate", "EmailIds", "ReportPeriodType", "ReportPeriodLessDays", "ReportPeriodForDays", "EmailSubject", "EmailBodyText", "ReportParameter", "DBName", "CompanyID", "DivisionID", "AttachmentType" })
                table.Columns.Add(c, c.EndsWith("Date") ? typeof(DateTime) : typeof(string));
            // Daily master: type 1, two run times separated by a pipe, report period type 1. The
            // assertions below read the time strings day first, giving 07:30 and 19:00 on Day.
            table.Rows.Add(Guid.NewGuid().ToString(), Day, "Daily sales", "4001", "", "", "1", "", "10/12/2026 07:30:00|10/12/2026 19:00:00", YearFrom, YearTo, "md@shreetex.in", "1", "0", "0", "Sales", "", "", "ShreeTex", "", "", "1");
            // Monthly master: type 3, month days 1, 15 and 32 separated by pipes, one run time at
            // 06:00, and report period type 4 with 1 less day and 7 days.
            table.Rows.Add(Guid.NewGuid().ToString(), Day, "Month end stock", "4002", "", "", "3", "1|15|32", "01/04/2026 06:00:00", YearFrom, YearTo, "", "4", "1", "7", "", "", "", "ShreeTex", "", "", "1");
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        [Fact]
        public void DailyAndMonthlySchedulesGiveTheirRunTimesAndPeriods()
        {
            // The indexes below assume the dictionary Values come out in row order, daily first.
            var masters = new List<LANRERIASchedulerMaster>(LANRERIASchedulerMaster.GetSchedulerMaster(Masters()).Values);
            LANRERIASchedulerMaster daily = masters[0];
            LANRERIASchedulerMaster monthly = masters[1];
            Assert.Equal(LANRERIASchedulerFrequencyTypeEnum.Daily, daily.ScheduleType);
            // ObjectID arrives as the string 4001 and is compared as the menu enum with that
            // value.
            Assert.Equal((LANRERIAMenuMaster)4001, daily.ObjectID);
            Assert.Equal("ShreeTex", daily.DataDBName);
            Assert.Equal(new List<int> { 1, 15, 32 }, monthly.ScheduleDays);

            var runs = Run(daily, Day, Day);
            // A one-day window with two run times gives two entries, at Day plus 7.5 hours and Day
            // plus 19 hours.
            Assert.Equal(new[] { Day.AddHours(7.5), Day.AddHours(19) }, new[] { runs[0].ActualExecutionTime, runs[1].ActualExecutionTime });
            // With period type 1, the first run covers the span from midnight on the first of its
            // month up to its own run time.
            Assert.Equal(new DateTime(2026, 12, 1), runs[0].ReportPeriodFrom);
            Assert.Equal(Day.AddHours(7.5), runs[0].ReportPeriodTo);

            var monthRuns = Run(monthly, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
            // Days 1 and 15 run as given. Day 32 does not exist in a 30-day month, and the
            // assertion shows it runs on the 30th at 06:00.
            Assert.Equal(new[] { new DateTime(2026, 11, 1, 6, 0, 0), new DateTime(2026, 11, 15, 6, 0, 0), new DateTime(2026, 11, 30, 6, 0, 0) },
                monthRuns.ConvertAll(r => r.ActualExecutionTime).ToArray());
            // Period type 4 with 1 less day and 7 days: the run on the 15th at 06:00 ends its
            // period 1 day earlier, on the 14th at 06:00. It starts 7 days before that end, on the
            // 7th at 06:00.
            Assert.Equal(new DateTime(2026, 11, 7, 6, 0, 0), monthRuns[1].ReportPeriodFrom);
            Assert.Equal(new DateTime(2026, 11, 14, 6, 0, 0), monthRuns[1].ReportPeriodTo);
            // Ending the window on the 20th drops the month-end run and leaves two entries.
            Assert.Equal(2, Run(monthly, new DateTime(2026, 11, 1), new DateTime(2026, 11, 20)).Count);
        }

        [Fact]
        public void DetailRowsAreReadFromTheirDataSet()
        {
            var table = new DataTable();
            foreach (string c in new[] { "ID", "SchedulerID", "PlannedExecutionTime", "ActualExecutionTime", "ExecutionStatus", "PeriodFrom", "PeriodTo", "SchedulerType" })
                table.Columns.Add(c);
            string id = Guid.NewGuid().ToString();
            // ActualExecutionTime is empty, which the reader turns into
            // LANRERIAConvert.DBMinimumDate. SchedulerType 2 comes back as ScheduleEmailSMS.
            table.Rows.Add(id, Guid.NewGuid().ToString(), "2026-12-10 07:30:00", "", "1", "2026-12-01 00:00:00", "2026-12-10 07:30:00", "2");
            var ds = new DataSet();
            ds.Tables.Add(table);
            LANRERIASchedulerDetail detail = LANRERIASchedulerDetail.GetSchedulerDetail(ds)[Guid.Parse(id)];
            Assert.Equal(Day.AddHours(7.5), detail.PlannedExecutionTime);
            Assert.Equal(LANRERIAConvert.DBMinimumDate, detail.ActualExecutionTime);
            Assert.Equal((LANRERIASchedulerExecutionStatusType)1, detail.ExecutionStatus);
            Assert.Equal(2, detail.ScheduleEmailSMS);
            // A DataSet with no tables gives an empty result instead of an exception.
            Assert.Empty(LANRERIASchedulerDetail.GetSchedulerDetail(new DataSet()));
        }

        [Fact]
        public void WeeklyFixedDatesAndReportPeriods()
        {
            var at9 = new List<DateTime> { Day.AddHours(9) };
            // Weekly, with Monday as the only week day: a two-week window that starts on a Monday
            // gives those two Mondays at 09:00. Only the time of at9 is used; its date is a
            // Thursday and does not decide which days run.
            var weekly = LANRERIASchedulerDetail.GetSchedulerDetail(new DateTime(2026, 12, 7), new DateTime(2026, 12, 20), LANRERIASchedulerFrequencyTypeEnum.Weekly, LANRERIASchedulerReportPeriodType.YTD, at9, YearFrom, YearTo, Day.AddHours(9), 0, 0, new List<int>(), new List<int> { (int)DayOfWeek.Monday });
            Assert.Equal(new[] { new DateTime(2026, 12, 7, 9, 0, 0), new DateTime(2026, 12, 14, 9, 0, 0) }, weekly.ConvertAll(r => r.ActualExecutionTime).ToArray());
            // YTD periods start at the financial-year start.
            Assert.Equal(YearFrom, weekly[0].ReportPeriodFrom);

            // FixedDates runs only on listed dates inside the window. The second date lies past
            // the window end, so a single run remains.
            var fixedDates = LANRERIASchedulerDetail.GetSchedulerDetail(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), LANRERIASchedulerFrequencyTypeEnum.FixedDates, LANRERIASchedulerReportPeriodType.QTD, new List<DateTime> { Day, new DateTime(2027, 1, 5) }, YearFrom, YearTo, Day, 0, 0, new List<int>(), new List<int>());
            Assert.Single(fixedDates);
            Assert.Equal(Day, fixedDates[0].ActualExecutionTime);
            // For a run in the third quarter of the financial year, QTD starts on that quarter's
            // first day, six months after YearFrom.
            Assert.Equal(new DateTime(2026, 10, 1), fixedDates[0].ReportPeriodFrom);
            // The fixed date in at9 carries 09:00, and the run keeps that time.
            Assert.Equal(Day.AddHours(9), LANRERIASchedulerDetail.GetSchedulerDetail(Day, Day, LANRERIASchedulerFrequencyTypeEnum.FixedDates, LANRERIASchedulerReportPeriodType.QTD, at9, YearFrom, YearTo, Day, 0, 0, new List<int>(), new List<int>())[0].ActualExecutionTime);
            var may = new DateTime(2026, 5, 20);
            // A run in the first quarter gets YearFrom as its QTD start, because that quarter
            // begins at the year start.
            Assert.Equal(YearFrom, LANRERIASchedulerDetail.GetSchedulerDetail(may, may, LANRERIASchedulerFrequencyTypeEnum.FixedDates, LANRERIASchedulerReportPeriodType.QTD, new List<DateTime> { may }, YearFrom, YearTo, may, 0, 0, new List<int>(), new List<int>())[0].ReportPeriodFrom);

            // ForDays with 2 less days and 5 days: the 09:00 run ends its period 2 days earlier,
            // on the 8th, and starts 5 days before that end, on the 3rd.
            var forDays = LANRERIASchedulerDetail.GetSchedulerDetail(Day, Day, LANRERIASchedulerFrequencyTypeEnum.Daily, LANRERIASchedulerReportPeriodType.ForDays, at9, YearFrom, YearTo, Day, 2, 5, new List<int>(), new List<int>());
            Assert.Equal(new DateTime(2026, 12, 3, 9, 0, 0), forDays[0].ReportPeriodFrom);
            Assert.Equal(new DateTime(2026, 12, 8, 9, 0, 0), forDays[0].ReportPeriodTo);

            var early = LANRERIASchedulerDetail.GetSchedulerDetail(new DateTime(2026, 12, 1), new DateTime(2026, 12, 1), LANRERIASchedulerFrequencyTypeEnum.Daily, LANRERIASchedulerReportPeriodType.MTD, new List<DateTime> { new DateTime(2026, 12, 1, 8, 0, 0) }, YearFrom, YearTo, Day, 3, 0, new List<int>(), new List<int>());
            // MTD run at 08:00 on the first with 3 less days: the period starts 3 days before the
            // run time, in the previous month, and ends at midnight on the run day.
            Assert.Equal(new DateTime(2026, 11, 28, 8, 0, 0), early[0].ReportPeriodFrom);
            Assert.Equal(new DateTime(2026, 12, 1), early[0].ReportPeriodTo);

            // Frequency None gives no runs, even though a run time is supplied.
            Assert.Empty(LANRERIASchedulerDetail.GetSchedulerDetail(Day, Day, LANRERIASchedulerFrequencyTypeEnum.None, LANRERIASchedulerReportPeriodType.MTD, at9, YearFrom, YearTo, Day, 0, 0, new List<int>(), new List<int>()));
        }
    }
}
