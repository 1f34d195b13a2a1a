/*
 * Checks GetControlValues, which maps control-name keys to string values for a document or one of
 * its parts. A branch issue request's dictionary holds entries from both its common info and its
 * party info. Logistic values carry the ids of the picked items, not their names, and numbers come
 * back as their text form. Merging two dictionaries that share keys throws.
 */
using System;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job04ControlValuesTests
    {
        [Fact]
        public void MergedDictionaryHoldsEachPartsValuesUnderItsKey()
        {
            var issue = new LANRERIAWebBranchIssueRequestInfo();
            issue.SetDefaultValuesAndCleanData();
            issue.CommonInfo.Branch.id = Guid.NewGuid().ToString();
            issue.CommonInfo.VDate = "10/12/2026";
            issue.CommonInfo.ReferenceNo = "R-1";
            issue.PartyInfo.ContactPerson.id = "contact-1";
            issue.PartyInfo.PlaceOfSupply.id = "state-24";
            issue.PartyInfo.CreditDays = 30;

            var values = issue.GetControlValues();
            Assert.Equal(issue.CommonInfo.Branch.id, values[LANRERIAControlNames.Branch]);
            Assert.Equal("10/12/2026", values[LANRERIAControlNames.VoucherDate]);
            Assert.Equal("R-1", values[LANRERIAControlNames.PartyReferenceNo]);
            Assert.Equal("contact-1", values[LANRERIAControlNames.PartyInfo_ContactPerson]);
            // PlaceOfSupply is stored under the PartyInfo_DeliveryState key, so key names don't
            // always match property names.
            Assert.Equal("state-24", values[LANRERIAControlNames.PartyInfo_DeliveryState]);
            // The integer CreditDays 30 comes back as the string "30".
            Assert.Equal("30", values[LANRERIAControlNames.PartyInfo_CreditDays]);
        }

        [Fact]
        public void LogisticValuesCarryTheIdsOfTheirPicks()
        {
            var logistic = new LANRERIAWebLogisticInfo { Transporter = new IDName { id = "tr-9", name = "Blue Dart" }, Vehicle = "GJ05 AB 1234", Distance = 265, TotalGrossWt = 12.5 };
            logistic.SetDefaultValuesAndCleanData();
            logistic.MarineInsurance.id = "mi-3";

            var values = logistic.GetControlValues();
            // The key keeps the spelling Logistic_Transpoter. Its value is the transporter id
            // tr-9, not the name Blue Dart.
            Assert.Equal("tr-9", values[LANRERIAControlNames.Logistic_Transpoter]);
            Assert.Equal("mi-3", values[LANRERIAControlNames.Logistic_MarineInsuranceNo]);
            Assert.Equal("GJ05 AB 1234", values[LANRERIAControlNames.Logistic_VehicleNo]);
            Assert.Equal("265", values[LANRERIAControlNames.Logistic_Distance]);
            // Doubles come back as plain text: 265 and 12.5.
            Assert.Equal("12.5", values[LANRERIAControlNames.Logistic_TotalGrossWeight]);
        }

        [Fact]
        public void AppendingAKeyTwiceFails()
        {
            var common = new LANRERIAWebTransactionCommonInfo();
            var values = common.GetControlValues();
            // Both dictionaries come from the same object and so share every key.
            // AppendControlDictionary throws ArgumentException rather than overwriting an entry.
            Assert.Throws<ArgumentException>(() => LANRERIAConvert.AppendControlDictionary(values, common.GetControlValues()));
        }
    }
}
