/*
 * Checks three things on a sales invoice: how a narration template is filled in, how a voucher
 * number is built from prefix, zero-padded number and suffix under each numbering config, and how
 * number info is read back from a DataRow and copied. Invoice() builds the same invoice afresh for
 * each call. Every result is read only through public methods and properties.
 */
using System;
using System.Data;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job03NarrationNumberingTests
    {
        /// <summary>
        /// Builds a new invoice on each call so tests share no state. SetDefaultValuesAndCleanData
        /// runs after all fields are set. The expected narration in the first test uses each of
        /// these values: party, godown, date, reference, branch, number and salesman.
        /// </summary>
        private static LANRERIAWebInvoiceInfo Invoice()
        {
            var invoice = new LANRERIAWebInvoiceInfo { Party = { name = "Shree Textiles" }, Godown = { name = "Main" } };
            invoice.CommonInfo.VType = LANRERIAMenuMaster.Et_SalesInvoice;
            invoice.CommonInfo.VDate = "05/11/2026 00:00:00";
            invoice.CommonInfo.ReferenceNo = "PO-991";
            invoice.CommonInfo.Branch.name = "Surat";
            invoice.CommonInfo.VNo = new LANRERIAWebVoucherNumberInfo { Prefix = "SI", Suffix = "26-27", Num = 315 };
            invoice.PartyInfo.Salesman.name = "Ravi";
            invoice.SetDefaultValuesAndCleanData();
            return invoice;
        }

        [Fact]
        public void TemplatePlaceholdersAreFilledFromTheDocument()
        {
            // The expected text shows how each placeholder resolves. [vchControl] becomes
            // SI/0315/26-27, with 315 padded to four digits under a default config. [dtDate] keeps
            // only the date part of 05/11/2026 00:00:00. [dtReference] resolves to empty, which
            // leaves the trailing space after PO-991.
            string narration = Invoice().GetDefaultNarration(new LANRERIAWebNumberingConfig(), "[vchControl]: [txtParty] via [txtSalesman] at [txtBranch]/[txtGodown] on [dtDate], ref [txtPartyRefNo] [dtReference]");
            Assert.Equal("SI/0315/26-27: Shree Textiles via Ravi at Surat/Main on 05/11/2026, ref PO-991 ", narration);
            // A null template gives an empty string, not null.
            Assert.Equal("", Invoice().GetDefaultNarration(new LANRERIAWebNumberingConfig(), null));

            var production = new LANRERIAWebProductionInfo();
            production.CommonInfo.ReferenceNo = "JOB-12";
            production.SetDefaultValuesAndCleanData();
            // For this production document [txtParty] resolves to empty, so the narration ends
            // right after JOB-12.
            Assert.Equal("Batch JOB-12", production.GetDefaultNarration(new LANRERIAWebNumberingConfig(), "Batch [txtPartyRefNo][txtParty]"));
        }

        [Fact]
        public void PrefixPaddedNumberAndSuffixCombineAsTheConfigSays()
        {
            var vno = new LANRERIAWebVoucherNumberInfo { Prefix = "SI", Suffix = "26", Num = 42 };
            // With NoOfDigits 5, the number 42 becomes 00042 and, for a sales invoice, is joined
            // to the prefix and suffix with slashes.
            vno.GenerateCombinedVNo(new LANRERIAWebNumberingConfig { NoOfDigits = 5 }, true, LANRERIAMenuMaster.Et_SalesInvoice, "");
            Assert.Equal("00042", vno.DirectAlphaNumericNumber);
            Assert.Equal("SI/00042/26", vno.CombineVoucherNumber);

            // For the city master under AlphaNumericAuto, the prefix and the three-digit 042 are
            // joined with no separator, and the suffix 26 does not appear.
            vno.GenerateCombinedVNo(new LANRERIAWebNumberingConfig { NoOfDigits = 3, CodeAutoMannual = LANRERIACodeAutoMannual.AlphaNumericAuto }, true, LANRERIAMenuMaster.Mst_City, "");
            Assert.Equal("SI042", vno.CombineVoucherNumber);

            // Under AlphaNumericManual the last argument is used as the combined number as given,
            // and the padded-number field becomes 0.
            vno.GenerateCombinedVNo(new LANRERIAWebNumberingConfig { CodeAutoMannual = LANRERIACodeAutoMannual.AlphaNumericManual }, true, LANRERIAMenuMaster.Et_SalesInvoice, "HAND-7");
            Assert.Equal("0", vno.DirectAlphaNumericNumber);
            Assert.Equal("HAND-7", vno.CombineVoucherNumber);

            var code = new LANRERIAWebVoucherNumberInfo { Prefix = "CUS", Suffix = "X", Num = 9 };
            // GenerateCombinedCode takes a master setup instead of a numbering config. With four
            // digits, 9 becomes 0009, and as in the city case the suffix X is left out.
            code.GenerateCombinedCode(new LANRERIAWebMasterNumberingSetupInfo { NoOfDigits = 4, CodeAutoMannual = LANRERIACodeAutoMannual.Auto }, true, LANRERIAMenuMaster.Mst_City, "");
            Assert.Equal("CUS0009", code.CombineVoucherNumber);
        }

        [Fact]
        public void DisplayReadsVoucherOrCodeColumnsAndCopyFromCarriesThem()
        {
            // Column names decide how Display maps the row: CombinedVNo, Prefix, VNo and Suffix
            // for vouchers, and CodePrefix, CodeNo and Code for masters.
            var voucher = new DataTable();
            voucher.Columns.Add("CombinedVNo");
            voucher.Columns.Add("Prefix");
            voucher.Columns.Add("VNo", typeof(int));
            voucher.Columns.Add("Suffix");
            voucher.Rows.Add("SI/0315/26", "SI", 315, "26");
            var vno = new LANRERIAWebVoucherNumberInfo();
            vno.Display(voucher.Rows[0]);
            Assert.Equal("SI/0315/26", vno.CombineVoucherNumber);
            Assert.Equal(315, vno.Num);
            Assert.Equal("26", vno.Suffix);

            var master = new DataTable();
            master.Columns.Add("CodePrefix");
            // CodeNo is a string column here, yet Display yields the integer 17, so the value is
            // converted on read.
            master.Columns.Add("CodeNo");
            master.Columns.Add("Code");
            master.Rows.Add("CUS", "17", "CUS0017");
            var code = new LANRERIAWebVoucherNumberInfo();
            code.Display(master.Rows[0]);
            Assert.Equal("CUS", code.Prefix);
            Assert.Equal(17, code.Num);
            Assert.Equal("CUS0017", code.CombineVoucherNumber);

            var copy = new LANRERIAWebVoucherNumberInfo();
            copy.CopyFrom(vno);
            // Comparing object arrays checks all four copied values in one assertion. The boxed
            // int 315 must match Num exactly.
            Assert.Equal(new object[] { "SI", "26", 315, "SI/0315/26" }, new object[] { copy.Prefix, copy.Suffix, copy.Num, copy.CombineVoucherNumber });
        }
    }
}
