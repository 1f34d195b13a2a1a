/*
 * Checks payroll lookups. An employee salary record keeps one value per pay component, with misc
 * and perquisite slots addressed by number. A component set is searched by enum, and the company
 * setup by alias. A pay period is tested for date coverage. ESI, PF and TDS challans and
 * perquisite claims are validated by bank, month, year, detail and pending limit.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job07PayrollTests
    {
        [Fact]
        public void ValueSetUnderOneComponentReadsBackUnderItAlone()
        {
            var salary = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo();
            // Only AdditionMisc7 and CTC are set. The loop below shows every other component still
            // reads 0, so neither setter touches a neighbouring field.
            salary.SetValue(gcPayProcess.AdditionMisc7, 1500);
            salary.SetValue(gcPayProcess.CTC, 600000);

            Assert.Equal(1500, salary.GetValue(gcPayProcess.AdditionMisc7));
            // GetMiscValue(7) reads the same slot that AdditionMisc7 writes.
            Assert.Equal(1500, salary.GetMiscValue(7));
            Assert.Equal(600000, salary.GetValue(gcPayProcess.CTC));
            foreach (gcPayProcess other in Enum.GetValues(typeof(gcPayProcess)))
            {
                // AdditionMiscN and DeductionMiscN share the employee's Misc N slot.
                if (other != gcPayProcess.AdditionMisc7 && other != gcPayProcess.DeductionMisc7 && other != gcPayProcess.CTC)
                    Assert.Equal(0, salary.GetValue(other));
            }

            // Slot 20 holds 800 while 19 and 21 read 0. Slot 21 is checked after setting misc
            // calculation 3, which shows that text is stored apart from perquisite values.
            salary.SetPerquisiteValue(20, 800);
            Assert.Equal(800, salary.GetPerquisiteValue(20));
            Assert.Equal(0, salary.GetPerquisiteValue(19));
            salary.SetMiscCalculation(3, "BASIC*0.4");
            Assert.Equal("BASIC*0.4", salary.GetMiscCalculation(3));
            Assert.Equal(0, salary.GetPerquisiteValue(21));
        }

        [Fact]
        public void ComponentsAreFoundByEnumAndByAlias()
        {
            var all = new PayRollAllComponent();
            // GetComponent returns the live component object, so setting Value through it changes
            // OverTime itself. OTAmount maps to the OverTime property.
            all.GetComponent(gcPayProcess.OTAmount).Value = 320;
            Assert.Same(all.OverTime, all.GetComponent(gcPayProcess.OTAmount));
            Assert.Equal(320, all.OverTime.Value);
            Assert.Same(all.DeductionMisc20, all.GetComponent(gcPayProcess.DeductionMisc20));
            // Status has no component, so the lookup gives null.
            Assert.Null(all.GetComponent(gcPayProcess.Status));

            var setup = new FCANCompanyPayrollSetup();
            Assert.Null(setup.GetComponentByAlias("HRA"));
            var hra = new FCANCompanyPayrollSetup.LANRERIASalarySetupRow { Alias = "HRA", Calculation = "BASIC*0.4" };
            setup.SalaryStructure.Add(new FCANCompanyPayrollSetup.LANRERIASalarySetupRow { Alias = "BASIC" });
            setup.SalaryStructure.Add(hra);
            Assert.Same(hra, setup.GetComponentByAlias("HRA"));
            // Alias lookup is case-sensitive, and an empty alias finds nothing.
            Assert.Null(setup.GetComponentByAlias("hra"));
            Assert.Null(setup.GetComponentByAlias(""));
        }

        [Fact]
        public void PeriodCoversItsInsideAndItsBoundsOnlyWhenAsked()
        {
            // Dates are given as dd/MM/yyyy text: 1 April 2026 to 31 March 2027.
            var period = new LANRERIAPeriodString("01/04/2026 00:00:00", "31/03/2027 00:00:00");
            Assert.True(period.IsCover(new DateTime(2026, 12, 10)));
            // Without the second argument the start date is not covered. With true the start date
            // counts, but 1 April 2027, after the end, and the minimum date still do not.
            Assert.False(period.IsCover(new DateTime(2026, 4, 1)));
            Assert.True(period.IsCover(new DateTime(2026, 4, 1), true));
            Assert.False(period.IsCover(new DateTime(2027, 4, 1), true));
            Assert.False(period.IsCover(LANRERIAConvert.DBMinimumDate, true));
        }

        [Fact]
        public void ChallanMonthYearAndPerquisiteLimitAreChecked()
        {
            var esi = new LANRERIAWebESIChallanInfo { Month = 13, Year = 2026 };
            esi.SetDefaultValuesAndCleanData();
            // A missing bank is reported ahead of the invalid month 13, so the bank is set before
            // the month can be checked.
            Assert.Equal(LANRERIASubErrorCode.Bank_Cannot_Left_Blank, esi.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            esi.Bank.id = Guid.NewGuid().ToString();
            Assert.Equal(LANRERIASubErrorCode.Invalid_Month, esi.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            esi.Month = 12;
            esi.Year = 1949;
            // Year 1949 is rejected, as is 2101 in the TDS challan below, while 2026 passes.
            Assert.Equal(LANRERIASubErrorCode.Invalid_Year, esi.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            esi.Year = 2026;
            Assert.Equal(LANRERIAServiceError.Success, esi.IsValid(LANRERIAMenuMaster.None).ReturnCode);

            var pf = new LANRERIAWebPFChallanInfo { Month = 0, Year = 2026 };
            pf.SetDefaultValuesAndCleanData();
            pf.Bank.id = Guid.NewGuid().ToString();
            // Month 0 is rejected as well as 13.
            Assert.Equal(LANRERIASubErrorCode.Invalid_Month, pf.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            var tds = new LANRERIAWebTDSChallanInfo { Month = 5, Year = 2101 };
            tds.SetDefaultValuesAndCleanData();
            tds.Bank.id = Guid.NewGuid().ToString();
            Assert.Equal(LANRERIASubErrorCode.Invalid_Year, tds.IsValid(LANRERIAMenuMaster.None).ErrorCode);

            var claim = new LANRERIAWebPerquisiteClaimInfo { Month = 6, Year = 2026 };
            claim.SetDefaultValuesAndCleanData();
            claim.Employee.id = Guid.NewGuid().ToString();
            // A claim with an employee but no detail rows fails with DetailIsBlank.
            Assert.Equal(LANRERIASubErrorCode.DetailIsBlank, claim.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            // The pending limit is 15000 - 12000 = 3000. An amount of exactly 3000 passes, 3000.5
            // fails, and the message quotes the pending 3000.
            claim.lstDetail.Add(new LANRERIAWebPerquisiteClaimDetail { Limit = 15000, AlreadyConsumed = 12000, Amount = 3000 });
            Assert.Equal(LANRERIAServiceError.Success, claim.IsValid(LANRERIAMenuMaster.None).ReturnCode);
            claim.lstDetail[0].Amount = 3000.5;
            LANRERIAServiceRetObject ret = claim.IsValid(LANRERIAMenuMaster.None);
            Assert.Equal(LANRERIASubErrorCode.Amount_Cannot_be_Greater_than_Pending_Amount, ret.ErrorCode);
            Assert.Equal("Amount cannot be greater than pending Limit i.e. 3000", ret.Message);
        }
    }
}
