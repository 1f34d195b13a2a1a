/*
 * Feeds good and bad strings, data sets and an influencer record to the validation helpers and
 * checks the boolean or error code each returns.
 */
using System;
using System.Data;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job19ValidationTests
    {
        [Fact]
        public void GoodAndBadInputForEachHelper()
        {
            // A hyphenated GUID passes, while the all-zero GUID, the same digits without hyphens
            // and null all fail.
            Assert.True(LANRERIAValidateData.IsValidGUID("3f2504e0-4f89-11d3-9a0c-0305e82c3301"));
            Assert.False(LANRERIAValidateData.IsValidGUID(Guid.Empty.ToString()));
            Assert.False(LANRERIAValidateData.IsValidGUID("3f2504e04f8911d39a0c0305e82c3301"));
            Assert.False(LANRERIAValidateData.IsValidGUID(null));

            Assert.True(LANRERIAValidateData.IsValidString("x"));
            Assert.False(LANRERIAValidateData.IsValidString("  "));

            // Surrounding spaces are accepted, while a domain with no dot and an empty string are
            // rejected.
            Assert.True(LANRERIAValidateData.IsValidEmail(" ravi.shah@shree-tex.co.in "));
            Assert.False(LANRERIAValidateData.IsValidEmail("ravi@shree"));
            Assert.False(LANRERIAValidateData.IsValidEmail(""));

            // With 100 and 0 as the second and third arguments, 99.5 passes while 100.5 and -1
            // fall outside the range.
            Assert.True(LANRERIAValidateData.IsValidNumericInput("99.5", 100, 0));
            Assert.False(LANRERIAValidateData.IsValidNumericInput("100.5", 100, 0));
            Assert.False(LANRERIAValidateData.IsValidNumericInput("-1", 100, 0));

            Assert.True(LANRERIAValidateData.IsValidMenu(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.False(LANRERIAValidateData.IsValidMenu(LANRERIAMenuMaster.None));
            Assert.False(LANRERIAValidateData.IsValidMenu(LANRERIAMenuMaster.LANRERIANotApplicable));

            // A plain run of ten digits passes, while a space, nine digits or null fail.
            Assert.True(LANRERIAValidateData.IsValidMobileNo("9876543210"));
            Assert.False(LANRERIAValidateData.IsValidMobileNo("98765 43210"));
            Assert.False(LANRERIAValidateData.IsValidMobileNo("987654321"));
            Assert.False(LANRERIAValidateData.IsValidMobileNo(null));
        }

        [Fact]
        public void DataSetIsValidWhenAnyTableHasRows()
        {
            var ds = new DataSet();
            // Null, a set with no tables and a set whose tables all lack rows are invalid. One row
            // in any table makes the set valid.
            Assert.True(LANRERIAValidateData.IsNotValidDataSet(null));
            Assert.True(LANRERIAValidateData.IsNotValidDataSet(ds));
            var empty = ds.Tables.Add("Empty");
            var full = ds.Tables.Add("Full");
            full.Columns.Add("A");
            Assert.False(LANRERIAValidateData.IsValidDataSet(ds));
            full.Rows.Add("1");
            Assert.True(LANRERIAValidateData.IsValidDataSet(ds));
            Assert.True(LANRERIAValidateData.IsNotValidDataTable(empty));
            Assert.False(LANRERIAValidateData.IsNotValidDataTable(full));
        }

        [Fact]
        public void InfluencerRejectsABadMobileNumberWithItsOwnCode()
        {
            var influencer = new Influencer_Info { MobileNo = "12345" };
            influencer.Influencer.name = "Asha";
            // With the name filled, a five-digit mobile number returns the Invalid_MobileNo
            // sub-code, and a ten-digit one brings back Success.
            Assert.Equal(LANRERIASubErrorCode.Invalid_MobileNo, influencer.IsValid().ErrorCode);
            influencer.MobileNo = "9876543210";
            Assert.Equal(LANRERIAServiceError.Success, influencer.IsValid().ReturnCode);
        }
    }
}
