/*
 * xUnit tests that pin down the expected behaviour of the static LANRERIAConvert helpers: value
 * round trips, the defaults returned for unreadable input, rounding modes, lookup tables,
 * receiver-specific date strings, currency and quantity formatting, and image bytes. Each test
 * stands alone. The one step that changes shared state, the thread culture, restores it in a
 * finally block. Image cases start from images built by Picture, a small helper that draws a solid
 * bitmap and reloads it as PNG.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job08ConversionsTests
    {
        [Fact]
        public void EachFamilyRoundTripsAUsersValues()
        {
            Assert.Equal(1250.75, LANRERIAConvert.ToDouble(LANRERIAConvert.ToString(1250.75)));
            // Passing a DataColumn rather than a value is expected to yield the column's
            // DefaultValue.
            Assert.Equal(12.5, LANRERIAConvert.ToDouble(new DataColumn("Rate", typeof(double)) { DefaultValue = 12.5 }));
            Assert.Equal(42, LANRERIAConvert.ToInt32("42"));
            Assert.True(LANRERIAConvert.ToBoolean(LANRERIAConvert.ToString(true)));
            var id = Guid.NewGuid();
            Assert.Equal(id, LANRERIAConvert.ToGuid(id.ToString()));
            Assert.Equal(LANRERIAYesNo.Yes, LANRERIAConvert.ToYesNo(LANRERIAConvert.ToInt32(true)));
            // 1234.565 has no exact binary form, yet the expected result is 1234.57, the midpoint
            // rounded up.
            Assert.Equal(1234.57, LANRERIAConvert.ToLANRERIARound(1234.565, 2));
            // ToBaseCurrency and ToTransCurrency are inverses at the same rate, so 100 goes out
            // and comes back unchanged.
            Assert.Equal(100, LANRERIAConvert.ToTransCurrency(LANRERIAConvert.ToBaseCurrency(100, 83.25), 83.25, Guid.Empty));
            Assert.Equal("a,b,c", string.Join(",", LANRERIAConvert.StringToList("a,b,c", ',')));
            Assert.Equal("GSTIN", LANRERIAConvert.LeftString("GSTIN24", 5));

            CultureInfo hostCulture = Thread.CurrentThread.CurrentCulture;
            // The date string formats below must not vary with the machine's culture. The culture
            // returned for null is installed first and restored in finally, so later tests on this
            // thread keep the host culture.
            Thread.CurrentThread.CurrentCulture = LANRERIAConvert.GetIntegralCulture(null);
            try
            {
                var when = new DateTime(2026, 12, 10, 14, 30, 5);
                Assert.Equal("2026-12-10 14:30:05", LANRERIAConvert.ToDateTimeString(when));
                Assert.Equal(when, LANRERIAConvert.ToDateTimeFromString(LANRERIAConvert.ToDateTimeString(when)));
                Assert.Equal("2026-12-10", LANRERIAConvert.ToDateString(when));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = hostCulture;
            }
            // This parse runs under the host culture, so the expected day-first reading of
            // 10/12/2026 must not depend on it.
            Assert.Equal(new DateTime(2026, 12, 10), LANRERIAConvert.ToDateTimeFrom_DDMMYYYY("10/12/2026"));

            // The family-name assertion only holds where DejaVu Sans is installed, since
            // System.Drawing substitutes another family for a missing one.
            Font font = LANRERIAConvert.StringToFont(LANRERIAConvert.FontToString(new Font("DejaVu Sans", 10.5f, FontStyle.Bold)));
            Assert.Equal("DejaVu Sans", font.FontFamily.Name);
            Assert.Equal(10.5f, font.Size);
            Assert.Equal(FontStyle.Bold, font.Style);

            byte[] png = LANRERIAConvert.ImageToByteArray(Picture(120, 80));
            Assert.Equal(120, Image.FromStream(new MemoryStream(png)).Width);
            // The base64 text must decode with the framework's own decoder back to identical
            // bytes.
            Assert.Equal(png, Convert.FromBase64String(LANRERIAConvert.ToBase64String(png)));
        }

        [Fact]
        public void BadInputFallsBackToTheMethodsDefault()
        {
            // Trailing junk in the text gives 0 rather than a partial number.
            Assert.Equal(0, LANRERIAConvert.ToDouble("12,5x"));
            // NaN is treated as unreadable and gives 0, not double.NaN.
            Assert.Equal(0, LANRERIAConvert.ToDouble("NaN"));
            Assert.Equal(0, LANRERIAConvert.ToInt32("seven"));
            Assert.Equal(0m, LANRERIAConvert.ToDecimal(null));
            // Only a numeric 1 counts as true here; words like "yes" give false.
            Assert.False(LANRERIAConvert.ToBoolean("yes"));
            Assert.True(LANRERIAConvert.ToBoolean("1"));
            Assert.Equal(Guid.Empty, LANRERIAConvert.ToGuid("not-a-guid"));
            // A non-string, non-Guid value gives Guid.Empty.
            Assert.Equal(Guid.Empty, LANRERIAConvert.ToGuid(42));
            // Only 1 maps to Yes (see the ToInt32(true) case above); 2 falls to No.
            Assert.Equal(LANRERIAYesNo.No, LANRERIAConvert.ToYesNo(2));
            Assert.Equal(LANRERIAConvert.DBMinimumDate, LANRERIAConvert.ToDateTimeFromString("31/31/2026"));
            Assert.Equal(LANRERIAConvert.DBMinimumDate, LANRERIAConvert.ToDateTimeFrom_DDMMYYYY("someday"));
            // DBMinimumDate acts as the "no date" marker, so formatting it gives an empty string.
            Assert.Equal(string.Empty, LANRERIAConvert.ToDateString(LANRERIAConvert.DBMinimumDate));
            Assert.Equal(string.Empty, LANRERIAConvert.ToDateTimeStringGSTN(null));
            Assert.Null(LANRERIAConvert.StringToFont(null));
            Assert.Null(LANRERIAConvert.ToImageThumbnailArray(new byte[] { 1, 2, 3 }));
            Assert.Equal(string.Empty, LANRERIAConvert.ToBase64String(null));
            // A zero rate leaves the amount as it is.
            Assert.Equal(50, LANRERIAConvert.ToBaseCurrency(50, 0));
        }

        [Fact]
        public void RoundingOffToTensHundredsAndPlaces()
        {
            // Midpoints round away from zero: 2.5 gives 3 and -2.5 gives -3, not the ToEven result
            // of Math.Round's default.
            Assert.Equal(3, LANRERIAConvert.ToLANRERIARound(2.5));
            Assert.Equal(-3, LANRERIAConvert.ToLANRERIARound(-2.5));
            // 1235.2 is past the 1235 midpoint, so it goes to the nearest ten, 1240. 1249.9 stays
            // below 1250 and goes to 1200.
            Assert.Equal(1240, LANRERIAConvert.ToRoundOff(1235.2, LANRERIARoundOffOption.Ten));
            Assert.Equal(1200, LANRERIAConvert.ToRoundOff(1249.9, LANRERIARoundOffOption.Hundred));
            Assert.Equal(2000, LANRERIAConvert.ToRoundOff(1500, LANRERIARoundOffOption.Thousands));
            Assert.Equal(1235.3, LANRERIAConvert.ToRoundOff(1235.25, LANRERIARoundOffOption.Tenth));
            Assert.Equal(1235.25, LANRERIAConvert.ToRoundOff(1235.25, LANRERIARoundOffOption.None));
            Assert.Equal(13, LANRERIAConvert.ToRoundOff(12.2, LANRERIARoundOFF.Upper));
            Assert.Equal(12, LANRERIAConvert.ToRoundOff(12.9, LANRERIARoundOFF.Lower));
            // 24.7 divided by 2 is 12.35, kept at two decimals.
            Assert.Equal(12.35, LANRERIAConvert.ToRate(LANRERIAItemRateDecimal.Two, 24.7, 2, Guid.Empty));
        }

        [Fact]
        public void CodesTablesAndStrings()
        {
            Assert.Equal(24, LANRERIAConvert.ToStateCode("Gujarat"));
            Assert.Equal(27, LANRERIAConvert.ToStateCode("Maharashtra"));
            // The state-name lookup is case-sensitive. An unmatched name gives 0.
            Assert.Equal(0, LANRERIAConvert.ToStateCode("gujarat"));
            // The result comes from banded lot sizes: 8 gives 2 and 9 gives 3. Anything above
            // 150000, the top band, gives 0.
            Assert.Equal(2, LANRERIAConvert.ToCRTextInspectionQty(8));
            Assert.Equal(3, LANRERIAConvert.ToCRTextInspectionQty(9));
            Assert.Equal(80, LANRERIAConvert.ToCRTextInspectionQty(1200));
            Assert.Equal(500, LANRERIAConvert.ToCRTextInspectionQty(150000));
            Assert.Equal(0, LANRERIAConvert.ToCRTextInspectionQty(150001));
            // Only the difference of one week is asserted, so the test does not rely on where week
            // 1 starts.
            Assert.Equal(1, LANRERIAConvert.GetWeekNumber(new DateTime(2026, 4, 1)) - LANRERIAConvert.GetWeekNumber(new DateTime(2026, 3, 25)));

            Assert.Equal("N24", LANRERIAConvert.RightString("GSTIN24", 3));
            // A length longer than the string returns the whole string.
            Assert.Equal("GSTIN24", LANRERIAConvert.RightString("GSTIN24", 30));
            Assert.Equal(string.Empty, LANRERIAConvert.LeftString(null, 3));
            // Two words give "SH", padded with X up to the requested length of 3.
            Assert.Equal("SHX", LANRERIAConvert.GetFirstChOfEachWord("Shree Hari", 3));
            Assert.Equal(LANRERIADebitCreditMode.Dr, LANRERIAConvert.ToDebitCredit("debit"));
            // An empty string defaults to Dr.
            Assert.Equal(LANRERIADebitCreditMode.Dr, LANRERIAConvert.ToDebitCredit(""));
            Assert.Equal(LANRERIADebitCreditMode.Cr, LANRERIAConvert.ToDebitCredit("Cr"));
        }

        [Fact]
        public void DateFormatsForTheirReceivers()
        {
            var day = new DateTime(2026, 7, 1, 9, 5, 0);
            Assert.Equal("01-07-2026", LANRERIAConvert.ToDateTimeStringGSTN(day));
            Assert.Equal("01-07-2026", LANRERIAConvert.ToGSPDateTime(day));
            Assert.Equal("2026-07-01 09:05:00", LANRERIAConvert.ToABDateTimeString(day));
            // Slash-separated input is read day first, so 01/07 is 1 July.
            Assert.Equal(day, LANRERIAConvert.ToDateTimeFromString("01/07/2026 09:05:00"));
            Assert.Equal(day, LANRERIAConvert.ToDateTime("2026-07-01 09:05:00"));
            Assert.Equal(LANRERIAConvert.DBMinimumDate, LANRERIAConvert.ToDateTime(DBNull.Value));
            Assert.Equal(new DateTime(1753, 1, 1), LANRERIAConvert.DBMinimumDate);
        }

        [Fact]
        public void CurrencyAndQuantityFormats()
        {
            var rupee = Guid.NewGuid();
            var info = new FCACurrencyNumberInfo();
            // With no format defined for this currency, the amount is grouped as 12,34,567, with a
            // final group of three and groups of two before it, to two decimals.
            Assert.Equal("12,34,567.50", LANRERIAConvert.ToCurrencyFormat("1234567.5", info, rupee));

            info.CurrencyFormatsDefinition[rupee] = new FCACurrencyFormatInfo
            {
                CurrencyFormatInfo = new NumberFormatInfo { CurrencySymbol = "Rs.", CurrencyDecimalDigits = 2, CurrencyGroupSeparator = ",", CurrencyDecimalSeparator = ".", CurrencyGroupSizes = new[] { 3 }, CurrencyPositivePattern = 0 },
                ShowSymbolInAllControls = true,
            };
            // Once a definition exists, its symbol and three-digit groups apply, and input that
            // already has separators is still accepted.
            Assert.Equal("Rs.1,234,567.50", LANRERIAConvert.ToCurrencyFormat("1,234,567.5", info, rupee));
            // The minus sign of -0 is kept in the output.
            Assert.Equal("-Rs.0.00", LANRERIAConvert.ToCurrencyFormat("-0", info, rupee));
            Assert.Equal(string.Empty, LANRERIAConvert.ToCurrencyFormat(" ", info, rupee));

            var nfi = new NumberFormatInfo { CurrencySymbol = "", CurrencyDecimalDigits = 2 };
            // The sign turns into a suffix: negative amounts read Dr and positive ones Cr, shown
            // without the sign.
            Assert.Equal("250.00 Dr", LANRERIAConvert.GetFormatedCurrency(-250, nfi, false, true));
            Assert.Equal("250.00 Cr", LANRERIAConvert.GetFormatedCurrency(250, new NumberFormatInfo { CurrencySymbol = "", CurrencyDecimalDigits = 2 }, false, true));

            var kg = Guid.NewGuid();
            info.UnitFormatDefinition[kg] = new NumberFormatInfo { NumberDecimalDigits = 3 };
            // The expected value uses the current culture's N3 formatting, so the assertion holds
            // in any culture.
            Assert.Equal(12.346.ToString("N3"), LANRERIAConvert.ToQuantityFormat(12.3456, kg, info));
            // An unknown unit formats with no decimals. Guid.Empty gives an empty string.
            Assert.Equal("12", LANRERIAConvert.ToQuantityFormat(12.3456, Guid.NewGuid(), info));
            Assert.Equal(string.Empty, LANRERIAConvert.ToQuantityFormat(12.3456, Guid.Empty, info));

            byte[] thumb = LANRERIAConvert.ToImageThumbnailArray(LANRERIAConvert.ImageToByteArray(Picture(400, 300)));
            Image small = Image.FromStream(new MemoryStream(thumb));
            // A 400×300 source becomes a 40×40 thumbnail, square whatever its aspect ratio.
            Assert.Equal(40, small.Width);
            Assert.Equal(40, small.Height);
        }

        private static Image Picture(int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Teal);
            }
            // The stream is left open because Image.FromStream needs it to stay readable for as
            // long as the image is in use.
            var ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Png);
            return Image.FromStream(ms);
        }
    }
}
