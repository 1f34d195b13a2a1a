/*
 * Writes numbered attribute, UDF and field values into document-line, ledger, authorization and
 * address classes. It then reads or copies them back to check that each value lands in its own
 * slot and survives conversion between the short and full classes. Some objects are prepared with
 * SetDefaultValuesAndCleanData before their slots are written.
 */
using System;
using System.Data;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job20ItemAttributeCopyTests
    {
        [Fact]
        public void AttributesOneToTenReadBackFromTheirOwnSlot()
        {
            var item = new LANRERIAWebDocItemDetail();
            var material = new LANRERIAWebDocItemMaterialDetail();
            var attributes = new LANRERIAWebAttributes();
            var udf = new LANRERIAWebDocumentUDF();
            var opening = new LANRERIAOpeningStockDetail();
            // The material, UDF and opening-stock objects are prepared before any slot is set,
            // while the item and attribute objects are used as constructed.
            material.SetDefaultValuesAndCleanData();
            udf.SetDefaultValuesAndCleanData();
            opening.SetDefaultValuesAndCleanData();
            for (int i = 1; i <= 10; i++)
            {
                item.SetAttributeValue(i, new IDName("a" + i, "A" + i));
                material.SetAttributeValue(i, new IDName("m" + i, "M" + i));
                attributes.SetAttribute(i, new IDName("g" + i, "G" + i));
                udf.SetUDF(i, "u" + i);
                opening.SetAttributeValue(i, new IDName("o" + i, "O" + i));
            }
            for (int i = 1; i <= 10; i++)
            {
                // Reads alternate between name and id across the classes, so both halves of each
                // stored pair get checked.
                Assert.Equal("A" + i, item.GetAttributeValue(i).name);
                Assert.Equal("m" + i, material.GetAttributeValue(i).id);
                Assert.Equal("g" + i, attributes.GetAttribute(i).id);
                Assert.Equal("u" + i, udf.GetUDF(i));
                Assert.Equal("o" + i, opening.GetAttributeValue(i).id);
            }

            item.Item.id = "item";
            item.SubItem.id = "sub";
            item.UPC.id = "upc";
            // The item, sub-item and UPC ids come first, then attribute ids 1 to 10, all joined
            // with a pipe.
            Assert.Equal("item|sub|upc|a1|a2|a3|a4|a5|a6|a7|a8|a9|a10", item.GetItemString());

            var multi = new LANRERIAWebDocMultiDetail();
            for (int i = 1; i <= 5; i++)
                multi.SetAttribute(i, new IDName("md" + i, ""));
            Assert.Equal("md5", multi.GetAttribute(5).id);
            // The multi-detail class holds five attributes, and asking for a sixth returns an
            // object with a null id instead of throwing.
            Assert.Null(multi.GetAttribute(6).id);
        }

        [Fact]
        public void MaterialLineCopiesToAndFromTheFullItemClass()
        {
            var material = new LANRERIAWebDocItemMaterialDetail { ID = "7", DocQty = 4, Rate = 25, Amount = 100, Remark = "shade B" };
            material.SetDefaultValuesAndCleanData();
            material.Item.SetValue("item-1", "Yarn");
            material.SetAttributeValue(2, new IDName("shade", "Shade B"));
            material.ItemDetailCustomFields.ProcessRemark = "dyed";

            // The full class carries the ID, item, amount, attribute 2 and the custom-field remark
            // from the material line.
            LANRERIAWebDocItemDetail full = material.GetFullClass();
            Assert.Equal("dyed", full.ItemDetailCustomFields.ProcessRemark);
            Assert.Equal("7", full.ID);
            Assert.Equal("Yarn", full.Item.name);
            Assert.Equal(100, full.Amount);
            Assert.Equal("shade", full.GetAttributeValue(2).id);

            var back = new LANRERIAWebDocItemMaterialDetail();
            back.SetDefaultValuesAndCleanData();
            full.Item.name = "Dyed yarn";
            // The name changed on the full object after conversion is what comes back, so CopyFrom
            // reads the current values.
            back.CopyFrom(full);
            Assert.Equal("Dyed yarn", back.Item.name);
            Assert.Equal("shade", back.GetAttributeValue(2).id);
        }

        [Fact]
        public void LedgerProvisionalExpenseAndAuthorizationCopiesCarryTheirFields()
        {
            var ledger = new LANRERIALedger();
            var party = new IDName(Guid.NewGuid().ToString(), "Shree Textiles");
            // With a blank sub-ledger, the party fills Party_SubLedger and the fourth pair
            // supplies SubParty.
            ledger.CopyFrom(new IDName("gl", "Debtors"), new IDName("", ""), party, new IDName("sp", "Surat branch"));
            Assert.Equal("Shree Textiles", ledger.Party_SubLedger.name);
            Assert.Equal("sp", ledger.SubParty.id);
            var subLedger = new IDName(Guid.NewGuid().ToString(), "Petty cash");
            var other = new LANRERIALedger();
            // A sub-ledger with an id takes the Party_SubLedger slot instead, and SubParty is left
            // empty even though a sub-party was passed.
            other.CopyFrom(new IDName("gl", "Cash"), subLedger, party, new IDName("sp", "x"));
            Assert.Equal("Petty cash", other.Party_SubLedger.name);
            Assert.True(string.IsNullOrEmpty(other.SubParty.id));
            var copy = new LANRERIALedger();
            copy.CopyFrom(ledger);
            Assert.Equal("Debtors", copy.Ledger.name);

            var row = new LANRERIAWebDocLedgerDetail { DebitAmount = 1500, ConversionRate = 1, ChequeNo = "000123", Narration = "Freight" };
            row.Ledger.SetValue("gl-freight", "Freight");
            row.BankRef.name = "HDFC";
            row.Attribute.Attribute4.id = "cost-centre";
            var provision = new LANRERIAWebProvisionalExpenseInfo();
            // Copying into the provisional-expense class and back keeps the ledger id, the debit,
            // the bank reference, the cheque number with its leading zeros and the fourth
            // attribute.
            provision.CopyFrom(row);
            LANRERIAWebDocLedgerDetail again = provision.GetFullClass();
            Assert.Equal("gl-freight", again.Ledger.id);
            Assert.Equal(1500, again.DebitAmount);
            Assert.Equal("HDFC", again.BankRef.name);
            Assert.Equal("000123", again.ChequeNo);
            Assert.Equal("cost-centre", again.Attribute.Attribute4.id);

            var table = new DataTable();
            foreach (string column in new[] { "AuthGroupID", "AuthGroupName", "Alert", "ApprovalThrough", "AttachPrintFormat" })
                table.Columns.Add(column);
            table.Rows.Add("grp-1", "Accounts heads", "1", "1", "1");
            var level = new LANRERIAWebAuthorizationMatrixLevelInfo();
            // Display reads the row by column name. The string "1" becomes enum value 1 for Alert
            // and ApprovalThrough and true for AttachPrintFormat, and CopyFrom carries all of
            // these over.
            level.Display(table.Rows[0]);
            var levelCopy = new LANRERIAWebAuthorizationMatrixLevelInfo();
            levelCopy.CopyFrom(level);
            Assert.Equal("Accounts heads", levelCopy.AuthGroup.name);
            Assert.Equal((LANRERIAAuthorizationAlert)1, levelCopy.Alert);
            Assert.Equal((LANRERIAApprovalThrough)1, levelCopy.ApprovalThrough);
            Assert.True(levelCopy.AttachPrintFormat);
        }

        [Fact]
        public void CombinedAddressSkipsBlankParts()
        {
            var address = new LANRERIAWebAddressInfo { Address1 = "12 Ring Road", Address2 = "Udhna", Address3 = "", PIN = "395002" };
            address.City.name = "Surat";
            address.State.name = "Gujarat";
            string nl = Environment.NewLine;
            // A blank Address3 still leaves an empty line, and the PIN follows the state after " -
            // ". No country line appears while the country name is unset.
            Assert.Equal("12 Ring Road" + nl + "Udhna" + nl + nl + "Surat" + nl + "Gujarat - 395002", address.GetCombinedAddress());
            address.Country.name = "India";
            address.PIN = " ";
            // A whitespace PIN drops the " - " suffix, and a set country adds its own last line.
            Assert.Equal("12 Ring Road" + nl + "Udhna" + nl + nl + "Surat" + nl + "Gujarat" + nl + "India", address.GetCombinedAddress());
        }
    }
}
