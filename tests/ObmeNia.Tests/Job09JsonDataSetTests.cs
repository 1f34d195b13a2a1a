/*
 * Serializes invoices, tables, schemas and raw JSON through the LANRERIAConvert helpers, reads
 * them back, and checks that the values survive the trip. Each test builds its input in memory,
 * passes it through a matching to-and-from pair or a DataSet builder, and asserts on the result.
 * The null or empty results expected for malformed, empty or null input are asserted as well.
 * Clone on IDName and LANRERIAWebBillingCharges is checked for copy independence. The tests share
 * no state, so they can run in any order.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job09JsonDataSetTests
    {
        [Fact]
        public void WebClassWithNestedRowsSurvivesTheWireFormat()
        {
            // A fractional rate is used so that losing the decimal part on the way back would fail
            // the later assert.
            var invoice = new LANRERIAWebInvoiceInfo { ConvRate = 1.5 };
            invoice.CommonInfo.VType = LANRERIAMenuMaster.Et_SalesInvoice;
            invoice.CommonInfo.Branch = new IDName { id = Guid.NewGuid().ToString(), name = "Surat" };
            // The nested `Item = { ... }` initializer writes into the Item instance the
            // constructor already made, so this line needs Item to be non-null right after
            // construction.
            invoice.Detail.Add(new LANRERIAWebDocItemDetail { ID = "1", DocQty = 3, Rate = 99.5, Item = { id = "item-1", name = "Kurta" } });
            // The second row leaves Item at its defaults, so the round trip also covers nested
            // objects that were never filled.
            invoice.Detail.Add(new LANRERIAWebDocItemDetail { ID = "2", DocQty = 1, Rate = 10 });
            // This value sits three objects deep, which checks that nested members are serialized
            // and not just top-level fields.
            invoice.Detail[0].ItemSDAttributes.Attribute3.id = "size-xl";

            // JsonToClass returns an untyped object, so the result is cast back to the type that
            // was asked for.
            var back = (LANRERIAWebInvoiceInfo)LANRERIAConvert.JsonToClass(typeof(LANRERIAWebInvoiceInfo), LANRERIAConvert.ClassToJson(invoice));

            Assert.Equal(LANRERIAMenuMaster.Et_SalesInvoice, back.CommonInfo.VType);
            Assert.Equal("Surat", back.CommonInfo.Branch.name);
            Assert.Equal(1.5, back.ConvRate);
            Assert.Equal(2, back.Detail.Count);
            Assert.Equal("Kurta", back.Detail[0].Item.name);
            Assert.Equal(99.5, back.Detail[0].Rate);
            Assert.Equal("size-xl", back.Detail[0].ItemSDAttributes.Attribute3.id);
        }

        [Fact]
        public void DataTableSurvivesTheJsonRoundTrip()
        {
            var table = new DataTable("Stock");
            table.Columns.Add("Item", typeof(string));
            table.Columns.Add("Qty", typeof(double));
            table.Rows.Add("Kurta", 12.5);
            // The int 3 goes into a double column, and DataTable converts it when the row is
            // added.
            table.Rows.Add("Saree", 3);

            DataTable back = LANRERIAConvert.JsonToDataTable(LANRERIAConvert.DataTableToJSon(table));
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("Saree", back.Rows[1]["Item"]);
            // The cell is converted before comparing, so the assert does not depend on which
            // numeric type the parsed column ends up with.
            Assert.Equal(12.5, Convert.ToDouble(back.Rows[0]["Qty"]));

            // Malformed and empty JSON are expected to give null rather than throw.
            Assert.Null(LANRERIAConvert.JsonToDataTable("{not json"));
            Assert.Null(LANRERIAConvert.JsonToDataTable(""));
            // A text value for a double field is a type mismatch, and JsonToClass is expected to
            // give null for it.
            Assert.Null(LANRERIAConvert.JsonToClass(typeof(LANRERIAWebInvoiceInfo), "{\"ConvRate\":\"many\"}"));
            Assert.Equal(string.Empty, LANRERIAConvert.ClassToJson(null));
        }

        [Fact]
        public void SchemaRowsAndEnumsBecomeDataSets()
        {
            var ds = new DataSet("Report");
            DataTable table = ds.Tables.Add("Ledger");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Balance", typeof(decimal));
            table.Rows.Add("Cash", 1200m);
            table.Rows.Add("Bank", -50m);
            table.Rows.Add("Sales", 0m);

            var ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Success);
            // WriteDatasetSchema stores the DataSet's schema on ret.JsonDataTableSchema, and
            // ReadSchemaIntoDataSet rebuilds column types from that text without any rows.
            ret.WriteDatasetSchema(ds);
            DataSet shaped = LANRERIAConvert.ReadSchemaIntoDataSet(ret.JsonDataTableSchema, null);
            Assert.Equal(typeof(decimal), shaped.Tables["Ledger"].Columns["Balance"].DataType);
            Assert.Equal(0, shaped.Tables["Ledger"].Rows.Count);
            // A whitespace-only schema leaves the passed DataSet as the result, which is the same
            // instance and not a copy.
            Assert.Same(ds, LANRERIAConvert.ReadSchemaIntoDataSet(" ", ds));

            // The rows are copied into a new DataSet in the order given, so index 1 holds the
            // second row passed.
            DataSet picked = LANRERIAConvert.RowsToDataSet(new[] { table.Rows[0], table.Rows[1] });
            Assert.Equal(2, picked.Tables[0].Rows.Count);
            Assert.Equal("Bank", picked.Tables[0].Rows[1]["Name"]);
            Assert.Null(LANRERIAConvert.RowsToDataSet(new DataRow[0]));

            // The expected two rows, Dr then Cr, show that the name passed in the list is left out
            // of the generated table.
            DataSet yesNo = LANRERIAConvert.GenerateDataSetForEnum(typeof(LANRERIADebitCreditMode), new System.Collections.Generic.List<string> { "Both" });
            DataTable values = yesNo.Tables[0];
            Assert.Equal(new[] { FCAGuidConstants.ENUM_TAG_COLUMN_NAME, FCAGuidConstants.ENUM_DISPLAY_COLUMN_NAME }, new[] { values.Columns[0].ColumnName, values.Columns[1].ColumnName });
            Assert.Equal("Dr", values.Rows[0][FCAGuidConstants.ENUM_DISPLAY_COLUMN_NAME]);
            // The tag column holds the member's integer value, and the display column holds its
            // name.
            Assert.Equal((int)LANRERIADebitCreditMode.Cr, values.Rows[1][FCAGuidConstants.ENUM_TAG_COLUMN_NAME]);
            Assert.Equal(2, values.Rows.Count);
            Assert.Null(LANRERIAConvert.GenerateDataSetForEnum(null));
        }

        [Fact]
        public void DynamicObjectAndClonesAreIndependentCopies()
        {
            // JSON arrays surface on the dynamic object as JArray instances.
            dynamic obj = LANRERIAConvert.JsonToDynamicObject("{\"gstin\":\"24AAACS1234F1Z5\",\"items\":[1,2]}");
            Assert.Equal("24AAACS1234F1Z5", (string)obj.gstin);
            Assert.Equal(2, ((JArray)obj.items).Count);
            Assert.Null(LANRERIAConvert.JsonToDynamicObject(null));

            var name = new IDName { id = "b1", name = "Surat" };
            // Renaming the copy leaves the original unchanged, which shows Clone returns a
            // separate object that carries the same id.
            IDName copy = name.Clone();
            copy.name = "Pune";
            Assert.Equal("Surat", name.name);
            Assert.Equal("b1", copy.id);

            var billing = new LANRERIAWebBillingCharges { TaxRate = 18, SaleValue = 1000 };
            // Only TaxRate is changed on the copy. SaleValue checks that the fields left alone
            // were copied across.
            LANRERIAWebBillingCharges billingCopy = billing.Clone();
            billingCopy.TaxRate = 5;
            Assert.Equal(18, billing.TaxRate);
            Assert.Equal(1000, billingCopy.SaleValue);
        }
    }
}
