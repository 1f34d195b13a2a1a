/*
 * Checks per-line billing charge arithmetic: the taxable value from a calculation text built from
 * aliases, the tax on it, then the bill and net amounts after round-off, advance and retention.
 * Setup builds a billing setup from a Discount1 row aliased D1 and a tax row whose calculation
 * text and inclusive flag vary. Taxable and Bill wrap CalculateTaxable and CalculateBillAmount
 * with fixed arguments, so each test varies only what it checks. The last tests cover the
 * per-charge slot accessors and the expression evaluator.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job05BillingChargesTests
    {
        private static Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> Setup(string calculation, bool inclusive)
        {
            // The setup has two rows. Discount1 has alias D1. In the TaxAmount row, Calculation
            // defines the taxable base, InclusiveInRate says whether tax is already inside the
            // sale value, and round-off and rate decimals are both Two.
            return new Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow>
            {
                { LANRERIAMiscCharges.Discount1, new FCANBillingSetupRow { Alias = "D1", SeperateLedger = LANRERIAYesNo.No } },
                { LANRERIAMiscCharges.TaxAmount, new FCANBillingSetupRow { Calculation = calculation, InclusiveInRate = inclusive, RoundOff = LANRERIABillSetupRoundOff.Two, RateDecimal = LANRERIABillSetupRoundOff.Two } },
            };
        }

        private static void Taxable(LANRERIAWebBillingCharges line, Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> setup, double amount, double qty = 1, double mrp = 0, double convRate = 1)
        {
            // Passes convRate, qty, amount and mrp into their positions, and keeps every other
            // argument fixed: sales invoice, progressive type, 100 and two No flags.
            line.CalculateTaxable(setup, LANRERIAMenuMaster.Et_SalesInvoice, InvoiceType.Progressive, convRate, qty, 0, 0, amount, mrp, 100, LANRERIAYesNo.No, LANRERIAYesNo.No);
        }

        private static void Bill(LANRERIAWebBillingCharges line, Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> setup, bool roundOff = false, LANRERIAYesNo partial = LANRERIAYesNo.No)
        {
            // Fixes every argument except the round-off switch and the partial flag. The round-off
            // option is One.
            line.CalculateBillAmount(setup, LANRERIAMenuMaster.Et_SalesInvoice, InvoiceType.Progressive, LANRERIASalePurchaseType.Sales, 0, LANRERIATaxMappingBasedOn.Document, 1, roundOff, LANRERIARoundOffOption.One, partial, new DateTime(2026, 4, 1), true);
        }

        [Fact]
        public void DiscountedLineAt18PercentGivesArithmeticAmounts()
        {
            var setup = Setup("SV+D1", false);
            var line = new LANRERIAWebBillingCharges { SaleValue = 1000, TaxRate = 18 };
            // The discount is stored as a negative amount. So SV+D1 gives 1000 + (-100) = 900
            // taxable, and 18% of 900 is 162.
            line.SetAmount(LANRERIAMiscCharges.Discount1, -100);

            Taxable(line, setup, 1000);
            Assert.Equal(900, line.Taxable);
            Assert.Equal(162, line.TaxAmount);

            Bill(line, setup);
            // The bill is taxable plus tax, 900 + 162 = 1062. With no advance or retention, net
            // equals bill.
            Assert.Equal(1062, line.BillAmount);
            Assert.Equal(1062, line.BillNetAmount);
        }

        [Fact]
        public void TaxInclusiveInTheRateIsBackedOutAndNotAddedAgain()
        {
            var setup = Setup("SV", true);
            var line = new LANRERIAWebBillingCharges { SaleValue = 1180, TaxRate = 18 };
            // With tax inclusive in the rate, the tax is backed out: 1180 / 1.18 = 1000 taxable
            // and 180 tax.
            Taxable(line, setup, 1180);
            Assert.Equal(1000, line.Taxable);
            Assert.Equal(180, line.TaxAmount);

            Bill(line, setup);
            // The bill stays 1180 because the tax already sits inside the sale value.
            Assert.Equal(1180, line.BillAmount);
        }

        [Fact]
        public void CalculationTextUsesQuantityMrpAndParentheses()
        {
            var setup = Setup("(SQ*MV)*0.7", false);
            var line = new LANRERIAWebBillingCharges { TaxRate = 5 };
            // With qty 4, MRP 250 and conversion rate 2, SQ*MV evaluates to 2000 (4 * 250 * 2).
            // Taxable is then 2000 * 0.7 = 1400, and 5% of that is 70.
            Taxable(line, setup, 0, qty: 4, mrp: 250, convRate: 2);
            Assert.Equal(1400, line.Taxable);
            Assert.Equal(70, line.TaxAmount);

            var noTax = new LANRERIAWebBillingCharges { Taxable = 99, TaxAmount = 9 };
            // An empty setup has no tax row, and the taxable value preset to 99 is reset to 0.
            noTax.CalculateTaxable(new Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow>(), LANRERIAMenuMaster.Et_SalesInvoice, InvoiceType.Progressive, 1, 1, 0, 0, 10, 0, 100, LANRERIAYesNo.No, LANRERIAYesNo.No);
            Assert.Equal(0, noTax.Taxable);
        }

        [Fact]
        public void TaxRoundingShavesAnOddLastDecimal()
        {
            var setup = Setup("SV", false);
            var line = new LANRERIAWebBillingCharges { Taxable = 90.5, TaxRate = 18 };
            // 18% of 90.5 is 16.29, and the expected 16.28 shows the odd last digit pulled down.
            // 18% of 90 is 16.20, already even, and stays.
            line.CalculateTaxAmount(setup);
            Assert.Equal(16.28, line.TaxAmount, 6);

            line.Taxable = 90;
            line.CalculateTaxAmount(setup);
            Assert.Equal(16.2, line.TaxAmount, 6);
        }

        [Fact]
        public void RoundOffRetentionAndAdvanceComeOffTheBill()
        {
            var setup = Setup("SV+D1", false);
            var line = new LANRERIAWebBillingCharges { SaleValue = 1000.4, TaxAmount = 0, ClaimedAmount = 900, ClaimedPercentage = 80, AdvancePercentage = 10, Retention1Per = 5 };
            line.SetAmount(LANRERIAMiscCharges.Discount1, -100);

            // SaleValue 1000.4 plus D1 -100 is 900.4, which rounds to a bill of 900. Net is 900 -
            // 100 advance - 50 retention = 750.
            Bill(line, setup, roundOff: true, partial: LANRERIAYesNo.Yes);
            Assert.Equal(900, line.BillAmount);
            // RoundOffValue is the signed adjustment: 900.4 to 900 gives -0.4.
            Assert.Equal(-0.4, line.RoundOffValue, 6);
            Assert.Equal(100, line.AdvanceAmount);
            Assert.Equal(50, line.Retention1Amount);
            Assert.Equal(750, line.BillNetAmount);

            var goods = new LANRERIAWebBillingCharges { SaleValue = 500, ClaimedPercentage = 80, AdvancePercentage = 10 };
            // A goods invoice takes no advance even with partial set to Yes, so net stays at the
            // sale value of 500.
            goods.CalculateBillAmount(setup, LANRERIAMenuMaster.Et_SalesInvoice, InvoiceType.Goods, LANRERIASalePurchaseType.Sales, 0, LANRERIATaxMappingBasedOn.Document, 1, false, LANRERIARoundOffOption.None, LANRERIAYesNo.Yes, new DateTime(2026, 4, 1), true);
            Assert.Equal(0, goods.AdvanceAmount);
            Assert.Equal(500, goods.BillNetAmount);

            var unclaimed = new LANRERIAWebBillingCharges { SaleValue = 1000, ClaimedPercentage = 0, AdvancePercentage = 10 };
            // With ClaimedPercentage 0 no advance is taken, and net stays at the full 1000.
            Bill(unclaimed, setup, partial: LANRERIAYesNo.Yes);
            Assert.Equal(0, unclaimed.AdvanceAmount);
            Assert.Equal(1000, unclaimed.BillNetAmount);
        }

        [Fact]
        public void AmountsAndPercentagesGoToTheirOwnCharge()
        {
            var line = new LANRERIAWebBillingCharges();
            line.SetAmount(LANRERIAMiscCharges.Misc3, 25);
            line.SetPercentage(LANRERIAMiscCharges.Discount2, 7.5);
            // Setting the percentage of TaxAmount writes through to TaxRate.
            line.SetPercentage(LANRERIAMiscCharges.TaxAmount, 12);
            Assert.Equal(25, line.GetAmount(LANRERIAMiscCharges.Misc3));
            // A slot that was never set reads 0.
            Assert.Equal(0, line.GetAmount(LANRERIAMiscCharges.Misc4));
            Assert.Equal(7.5, line.GetPercentage(LANRERIAMiscCharges.Discount2));
            Assert.Equal(12, line.TaxRate);
        }

        [Fact]
        public void StringEvaluationFollowsArithmetic()
        {
            var aliases = new Dictionary<string, double> { { "SV", 1000 }, { "D1", 100 }, { "F2", 2.5 } };
            // Precedence and parentheses hold: 100 * (2.5 / 2) = 125, and 1000 - 125 = 875. Spaces
            // are ignored.
            Assert.Equal(875, LANRERIAApplicationMethod.StringEvaluation("SV - D1 * (F2 / 2) ", aliases));
            // Unary minus applies to a whole parenthesised group.
            Assert.Equal(-900, LANRERIAApplicationMethod.StringEvaluation("-(SV-D1)", aliases));
            // An unknown alias counts as 0 instead of failing, and blank text evaluates to 0.
            Assert.Equal(1000, LANRERIAApplicationMethod.StringEvaluation("SV+UNKNOWN", aliases));
            Assert.Equal(0, LANRERIAApplicationMethod.StringEvaluation(" ", aliases));
            // An unclosed parenthesis throws FormatException, as does an unsupported operator such
            // as %.
            Assert.Throws<FormatException>(() => LANRERIAApplicationMethod.StringEvaluation("(SV-D1", aliases));
            Assert.Throws<FormatException>(() => LANRERIAApplicationMethod.StringEvaluation("SV % 2", aliases));
        }
    }
}
