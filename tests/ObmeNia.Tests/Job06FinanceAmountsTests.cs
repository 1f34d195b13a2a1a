/*
 * Checks four kinds of finance amounts. TDS deductions are tested with their surcharge and cess.
 * Debit and credit entries are netted into one posting row with a currency conversion rate. Common
 * attributes are placed into ledger attribute slots by index. Voucher totals are summed over
 * detail rows. Each test builds its objects in memory and reads the results straight back.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job06FinanceAmountsTests
    {
        [Fact]
        public void TdsSurchargeAndCessOnAKnownAmount()
        {
            var tds = new LANRERIAWebTDSInfo { GrossAmount = 110000, Advance = 10000, TDSRate = 10, SurchargeRate = 10, CessRate = 4, EDURate = 2 };
            tds.SetDefaultValuesAndCleanData();
            tds.WCT.GrossAmount = 1001;
            tds.WCT.Rate = 2;
            // The expected values trace as follows. Net is 110000 - 10000 = 100000, and TDS at 10%
            // is 10000. Surcharge is 10% of TDS, 1000. Cess at 4% and EDU at 2% of TDS plus
            // surcharge (11000) give 440 and 220. WCT at 2% of 1001 is 20.02, and the expected 21
            // shows it rounded up.
            tds.CaluclateNetAmount();

            Assert.Equal(100000, tds.NetAmount);
            Assert.Equal(10000, tds.TDSAmount);
            Assert.Equal(1000, tds.SurchargeAmount);
            Assert.Equal(440, tds.CessAmount);
            Assert.Equal(220, tds.EDUAmount);
            Assert.Equal(21, tds.WCT.Ded_Amount);
        }

        [Fact]
        public void DebitIsNettedAgainstCredit()
        {
            var row = new FinPostingInfo();
            // The first call, with -1, records Dr 500 at rate 2: currency amount 500 and base
            // amount 1000.
            row.SetFinGridAmount(-1, LANRERIADebitCreditMode.Dr, 500, 2);
            Assert.Equal(LANRERIADebitCreditMode.Dr, row.DebitCredit);
            Assert.Equal(500, row.CurAmount);
            Assert.Equal(1000, row.Amount);

            // Cr 800 against Dr 500 nets to Cr 300 in currency, and 300 * 2 = 600 in base.
            row.SetFinGridAmount(0, LANRERIADebitCreditMode.Cr, 800, 2);
            Assert.Equal(LANRERIADebitCreditMode.Cr, row.DebitCredit);
            Assert.Equal(300, row.CurAmount);
            Assert.Equal(600, row.Amount);
            Assert.Equal(2, row.ConversionRate);

            var negative = new FinPostingInfo();
            // A debit of -250 flips to Cr 250, with both amounts made positive.
            negative.SetFinGridAmount(-1, LANRERIADebitCreditMode.Dr, -250, 1, -250);
            Assert.Equal(LANRERIADebitCreditMode.Cr, negative.DebitCredit);
            Assert.Equal(250, negative.CurAmount);
            Assert.Equal(250, negative.Amount);
            Assert.Equal(1, negative.ConversionRate);

            var dollars = new FinPostingInfo();
            dollars.SetFinGridAmount(-1, LANRERIADebitCreditMode.Dr, 100, 80, 8000);
            // When base amounts are passed, they are netted as given: 8000 - 3280 = 4720. This is
            // not 60 converted at either rate.
            dollars.SetFinGridAmount(0, LANRERIADebitCreditMode.Cr, 40, 82, 3280);
            Assert.Equal(60, dollars.CurAmount);
            Assert.Equal(4720, dollars.Amount);
        }

        [Fact]
        public void CommonAttributesLandInTheirLedgerAttributeSlot()
        {
            var row = new FinPostingInfo();
            var second = Guid.NewGuid();
            var employee = Guid.NewGuid();
            // LedgerAttributeIndex chooses the slot: 2 goes to Attribute2 and 11 to Employee.
            // Slots with no matching entry keep an empty id.
            row.SetCommonAttributeInRow(new List<LANRERIAApplicationClass.CommonAttribute>
            {
                new LANRERIAApplicationClass.CommonAttribute { LedgerAttributeIndex = 2, AttributeID = second, AttributeName = "Cost centre" },
                new LANRERIAApplicationClass.CommonAttribute { LedgerAttributeIndex = 11, AttributeID = employee, AttributeName = "Ravi" },
            });
            Assert.Equal(second.ToString(), row.LedgerAttributes.Attribute2.id);
            Assert.Equal("Cost centre", row.LedgerAttributes.Attribute2.name);
            Assert.Equal(employee.ToString(), row.LedgerAttributes.Employee.id);
            Assert.True(string.IsNullOrEmpty(row.LedgerAttributes.Attribute1.id));
        }

        [Fact]
        public void VoucherTotalsAddTheirRows()
        {
            var fluctuating = new LANRERIAWebDocLedgerDetail { DebitAmount = 700 };
            fluctuating.TDSInfo.CurrencyFluctuation.Ded_Amount = 12.5;
            var cash = new LANRERIAWebCashBankVoucherInfo();
            cash.Detail.Add(fluctuating);
            cash.Detail.Add(new LANRERIAWebDocLedgerDetail { CreditAmount = 300 });
            cash.Detail.Add(new LANRERIAWebDocLedgerDetail { DebitAmount = 50 });
            // Debits add to 700 + 50 = 750 and credits to 300. The fluctuation total sums the TDS
            // currency fluctuation deductions, here 12.5.
            Assert.Equal(750, cash.GetDebitTotalAmount());
            Assert.Equal(300, cash.GetCreditTotalAmount());
            Assert.Equal(12.5, cash.GetFluctuationTotalAmount());

            cash.CommonInfo.VType = LANRERIAMenuMaster.Et_BankPayment;
            // For a bank payment, Yes gives the debit total of 750 as the authorisation amount. No
            // gives debits plus credits, 750 + 300 = 1050.
            Assert.Equal(750, cash.InputFor_VoucherAuthorizationInfo(LANRERIAYesNo.Yes).Amount);
            Assert.Equal(1050, cash.InputFor_VoucherAuthorizationInfo(LANRERIAYesNo.No).Amount);

            var jv = new LANRERIAWebJournalVoucherInfo();
            jv.Detail.AddRange(cash.Detail);
            jv.CommonInfo.VType = LANRERIAMenuMaster.Et_ReversalJournal;
            // A reversal journal totals both sides, 1050. An adjustment journal gives the debit
            // total, 750.
            Assert.Equal(1050, jv.GetTotalAmount());
            jv.CommonInfo.VType = LANRERIAMenuMaster.Et_AdjustmentJournal;
            Assert.Equal(750, jv.GetTotalAmount());
            Assert.Equal(750, jv.InputFor_VoucherAuthorizationInfo().Amount);

            var tender = new LANRERIAWebTenderDetail();
            tender.AdvanceOrderDetail = null;
            // A null advance list totals 0 instead of throwing.
            Assert.Equal(0, tender.GetTotalAdvanceAdjusted());
            // The second constructor argument is the adjusted amount: 400 + 150.5 = 550.5.
            tender.AdvanceOrderDetail = new List<LANRERIAWebAdvanceOrderDetail> { new LANRERIAWebAdvanceOrderDetail(new IDName(), 400), new LANRERIAWebAdvanceOrderDetail(new IDName(), 150.5) };
            Assert.Equal(550.5, tender.GetTotalAdvanceAdjusted());
        }
    }
}
