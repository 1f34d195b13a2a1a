/*
 * Tests GST output built from fixed inputs. GSTR3B.GetData turns a month-end DataSet into GSTR-3B
 * save JSON and offset JSON. EWayBillUploadMain turns invoice lines into e-way bills, one per
 * invoice id. The GSTR-1 and e-invoice classes are checked through LANRERIAConvert.ClassToJson.
 * Gstr3BData and TwoInvoices are static and not private, so Job17AlignBooksTests sends the same
 * data through the client. AddLine fills the columns each line needs and leaves the rest DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job16GstTests
    {
        /// <summary>
        /// There are fifteen section prefixes, and each gets five amount columns, giving 75. Four
        /// more columns hold the section 5 inward amounts.
        /// </summary>
        private static readonly string[] Sections = { "_31A", "_31B", "_31C", "_31D", "_31E", "_4A1", "_4A2", "_4A3", "_4A4", "_4A5", "_4B1", "_4B2", "_4C", "_4D1", "_4D2" };

        // Two invoices of 11/2026: an intra-state sale in Gujarat (1000 + 9 % CGST + 9 % SGST)
        // and an inter-state sale to an unregistered buyer in Maharashtra (2000 + 18 % IGST), with 54 of IGST input credit.
        public static DataSet Gstr3BData()
        {
            // Table holds a single row of month totals, one column per section and tax part.
            var monthEnd = new DataTable("Table");
            foreach (string section in Sections)
                foreach (string part in new[] { "_Taxable", "_IGST", "_CGST", "_SGST", "_Cess" })
                    monthEnd.Columns.Add(section + part, typeof(double));
            foreach (string part in new[] { "_5A_InterState", "_5A_IntraState", "_5B_InterState", "_5B_IntraState" })
                monthEnd.Columns.Add(part, typeof(double));
            DataRow totals = monthEnd.NewRow();
            // Every column starts at 0.0 so that sections not filled below hold a number rather
            // than DBNull.
            foreach (DataColumn column in monthEnd.Columns)
                totals[column] = 0.0;
            // Taxable 3.1(a) covers both invoices, 1000 + 2000 = 3000. IGST 360 is 18 % of 2000,
            // and CGST and SGST of 90 are each 9 % of 1000.
            totals["_31A_Taxable"] = 1000.0 + 2000.0;
            totals["_31A_IGST"] = 360.0;
            totals["_31A_CGST"] = 90.0;
            totals["_31A_SGST"] = 90.0;
            // The 54 of IGST credit is entered in 4A5 and in 4C. The JSON shows 4A5 as the fifth
            // itc_avl entry, with type OTH.
            totals["_4A5_IGST"] = 54.0;
            totals["_4C_IGST"] = 54.0;
            // This 300 of inter-state inward supply comes back as isup_details[0].inter.
            totals["_5A_InterState"] = 300.0;
            monthEnd.Rows.Add(totals);

            var interState = new DataTable("Table2");
            foreach (string column in new[] { "taxable", "tax_amount", "state_name", "nature" })
                interState.Columns.Add(column);
            // Table2 is untyped, so its amounts are strings.
            interState.Rows.Add("2000", "360", "Maharashtra", "Supplies made to Unregistered Person");

            var offset = new DataTable("Table3");
            foreach (string column in new[] { "Description", "paid_in_cash", "interest", "late_fee", "itc_integrated_tax", "itc_central_tax", "itc_state_tax", "itc_cess" })
                offset.Columns.Add(column);
            // The Integrated Tax liability of 360 is paid as 306 in cash plus 54 from IGST credit.
            // The Central Tax row pays 90 in cash and a late fee of 20.
            offset.Rows.Add("Integrated Tax", "306", "0", "0", "54", "0", "0", "0");
            offset.Rows.Add("Central Tax", "90", "0", "20", "0", "0", "0", "0");

            var ds = new DataSet();
            ds.Tables.AddRange(new[] { monthEnd, interState, offset });
            return ds;
        }

        [Fact]
        public void TwoInvoicesGiveTheGstr3BTotalsAndAnEWayBill()
        {
            // The GSTIN passed in ends with a quote mark, and the saved JSON shows it without that
            // character.
            ABServiceRetObject ret = GSTR3B.GetData("24AAACS1234F1Z5'", 11, 2026, Gstr3BData());
            Assert.Equal(0, ret.ReturnCode);
            JObject save = JObject.Parse(ret.JsonDataTable);
            Assert.Equal("24AAACS1234F1Z5", (string)save["gstin"]);
            // ret_period is the month followed by the four-digit year, with no separator.
            Assert.Equal("112026", (string)save["ret_period"]);
            Assert.Equal(3000, (double)save["sup_details"]["osup_det"]["txval"]);
            Assert.Equal(360, (double)save["sup_details"]["osup_det"]["iamt"]);
            Assert.Equal(90, (double)save["sup_details"]["osup_det"]["camt"]);
            JToken unregistered = save["inter_sup"]["unreg_details"][0];
            // The unregistered-buyer row gets place of supply 27, the GST state code for
            // Maharashtra, which was given only as state_name text.
            Assert.Equal("27", (string)unregistered["pos"]);
            Assert.Equal(2000, (double)unregistered["txval"]);
            Assert.Equal(54, (double)save["itc_elg"]["itc_avl"][4]["iamt"]);
            Assert.Equal("OTH", (string)save["itc_elg"]["itc_avl"][4]["ty"]);
            Assert.Equal(300, (double)save["inward_sup"]["isup_details"][0]["inter"]);

            JObject offset = JObject.Parse(ret.JsonDataTableExtn);
            // The pdcash and pditc entries follow the Table3 row order: index 0 is Integrated Tax
            // and index 1 is Central Tax.
            Assert.Equal(306, (double)offset["pdcash"][0]["ipd"]);
            Assert.Equal(54, (double)offset["pditc"][0]["i_pdi"]);
            Assert.Equal(20, (double)offset["pdcash"][1]["c_lfeepd"]);

            EWayBillUpload bill = new EWayBillUploadMain(TwoInvoices(), null).billLists[0];
            Assert.Equal("INV", bill.docType);
            Assert.Equal(1, bill.subSupplyType);
            Assert.Equal(90, bill.cgstValue);
            // Main HSN 6204 comes from the 600 line rather than the 400 line.
            Assert.Equal(6204, bill.mainHsnCode);
        }

        [Fact]
        public void GstrThreeBWithoutMonthEndDataIsRefused()
        {
            var ds = new DataSet();
            ds.Tables.Add("Table");
            // A Table with no rows gives return code 1 and a message rather than an exception.
            ABServiceRetObject ret = GSTR3B.GetData("24AAACS1234F1Z5", 11, 2026, ds);
            Assert.Equal(1, ret.ReturnCode);
            Assert.Equal("Data does not exist with given criteria", ret.Message);
        }

        /// <summary>
        /// Three lines make up two invoices. Rows that share an id become one bill, so inv-1 gives
        /// a single bill with two items.
        /// </summary>
        internal static DataTable TwoInvoices()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "id", "location_gst_no", "location_name", "location_address_1", "location_address_2", "location_city_name", "location_pin", "location_state_code", "EWayBillNo", "EWayCancelDate", "gst_type", "vtype", "CombinedVNo", "vdate", "party_gst_no", "SubPartyID", "SubPartyType", "party_name", "party_address_1", "party_address_2", "Destination", "party_pin", "party_state_code", "subparty_state_code", "bill_amount", "PortOfLoading", "RefDocNo", "shipping_mode", "distance", "transporter_name", "transporter_id", "shipping_tracking_no", "shipping_date", "vehicle_no", "roundoff", "sequence", "exportItemPrintName", "exportHSN", "item_description", "item_name", "hsn_code", "qty", "unit_name", "taxable", "TCS", "cgst_tax_amount", "cgst_tax_rate", "sgst_tax_amount", "sgst_tax_rate", "igst_tax_amount", "igst_tax_rate", "cess_amount", "cess_rate", "TaxAmount" })
                dt.Columns.Add(c);
            // Intra-state invoice in Gujarat: two lines, the larger one's HSN is the main one.
            AddLine(dt, "inv-1", "SI/0001", "2026-11-05 00:00:00", "24AABCT3518Q1ZV", "24", "Road", 1, "6109", "400", "36", "36", "0", "0.4");
            AddLine(dt, "inv-1", "SI/0001", "2026-11-05 00:00:00", "24AABCT3518Q1ZV", "24", "Road", 2, "6204", "600", "54", "54", "0", "0.4");
            // Inter-state invoice to an unregistered buyer in Maharashtra.
            AddLine(dt, "inv-2", "SI/0002", "2026-11-20 00:00:00", "", "27", "By Air", 1, "6109", "2000", "0", "0", "360", "0");
            return dt;
        }

        /// <summary>
        /// TaxAmount is the sum of the three tax strings, for example 36 + 36 + 0 = 72 on the first
        /// line. Destination, pin and distance depend on whether the party state is 24.
        /// </summary>
        private static void AddLine(DataTable dt, string id, string vno, string vdate, string partyGst, string partyState, string mode, int sequence, string hsn, string taxable, string cgst, string sgst, string igst, string roundoff)
        {
            DataRow r = dt.NewRow();
            r["id"] = id;
            r["location_gst_no"] = "24AAACS1234F1Z5";
            r["location_name"] = "Shree Textiles";
            r["location_pin"] = "395002";
            r["location_state_code"] = "24";
            r["gst_type"] = "0";
            // vtype holds the numeric value of the sales invoice menu entry, written as text.
            r["vtype"] = ((int)LANRERIAMenuMaster.Et_SalesInvoice).ToString();
            r["CombinedVNo"] = vno;
            r["vdate"] = vdate;
            r["party_gst_no"] = partyGst;
            r["SubPartyID"] = "";
            r["SubPartyType"] = "0";
            r["party_name"] = "Buyer " + id;
            r["Destination"] = partyState == "24" ? "Ahmedabad" : "Mumbai";
            r["party_pin"] = partyState == "24" ? "380001" : "400001";
            r["party_state_code"] = partyState;
            r["shipping_mode"] = mode;
            r["distance"] = partyState == "24" ? "265" : "290";
            r["shipping_date"] = "";
            r["vehicle_no"] = "GJ05AB1234";
            r["roundoff"] = roundoff;
            r["sequence"] = sequence.ToString();
            r["item_name"] = "Kurta";
            r["hsn_code"] = hsn;
            r["qty"] = "10";
            r["unit_name"] = "PCS";
            r["taxable"] = taxable;
            r["TCS"] = "0";
            r["cgst_tax_amount"] = cgst;
            r["sgst_tax_amount"] = sgst;
            r["igst_tax_amount"] = igst;
            r["cess_amount"] = "0";
            r["TaxAmount"] = (double.Parse(cgst) + double.Parse(sgst) + double.Parse(igst)).ToString();
            dt.Rows.Add(r);
        }

        [Fact]
        public void EWayBillCarriesTypesStatesModeAndTaxSums()
        {
            DataTable invoices = TwoInvoices();
            // The inter-state invoice is shipped to a consignee in Gujarat.
            invoices.Rows[2]["SubPartyID"] = Guid.NewGuid().ToString();
            invoices.Rows[2]["SubPartyType"] = ((int)LANRERIASubPartyType.Consignee).ToString();
            invoices.Rows[2]["subparty_state_code"] = "24";
            List<EWayBillUpload> bills = new EWayBillUploadMain(invoices, null).billLists;
            Assert.Equal(2, bills.Count);

            EWayBillUpload intra = bills[0];
            // Intra-state bill: supply O, sub-supply 1, document type INV, the date rewritten
            // day/month/year, both states 24, and mode 1 from Road.
            Assert.Equal(new object[] { "O", 1, "INV", "SI/0001", "05/11/2026", 24, 24, 1, 1 }, new object[] { intra.supplyType, intra.subSupplyType, intra.docType, intra.docNo, intra.docDate, intra.fromStateCode, intra.toStateCode, intra.transMode, intra.transType });
            Assert.Equal(90, intra.cgstValue);
            Assert.Equal(90, intra.sgstValue);
            Assert.Equal(0, intra.igstValue);
            Assert.Equal(6204, intra.mainHsnCode);
            // Total is 1000 + 90 + 90 + 0.4 = 1180.4. The 0.4 roundoff, given on both lines, is
            // counted once per bill.
            Assert.Equal(1180.4, intra.totInvValue, 6);
            Assert.Equal(2, intra.itemList.Count);

            EWayBillUpload inter = bills[1];
            // A line with no party GSTIN gets URP as toGstin.
            Assert.Equal("URP", inter.toGstin);
            // With a consignee in state 24 the bill gets transaction type 2. toStateCode comes
            // from the party (27) and actToStateCode from the consignee (24).
            Assert.Equal(new object[] { 2, 27, 24 }, new object[] { inter.transType, inter.toStateCode, inter.actToStateCode });
            // The mode text By Air becomes transport mode 3.
            Assert.Equal(3, inter.transMode);
            Assert.Equal(360, inter.igstValue);
            Assert.Equal(6109, inter.mainHsnCode);
            // The total is 2000 + 360 = 2360, with a roundoff of 0.
            Assert.Equal(2360, inter.totInvValue);

            string json = LANRERIAConvert.ClassToJson(new EWayBillUploadMain(TwoInvoices(), null));
            // The serialized bills carry a fixed version string and leave genMode out.
            Assert.Contains("\"version\":\"1.0.1118\"", json);
            Assert.DoesNotContain("genMode", json);
        }

        [Fact]
        public void Gstr1ShapesSerializeAndRatesGetTheirNumbers()
        {
            var upload = new GSTNUpload { gstin = "24AAACS1234F1Z5", fp = "112026", gt = 0, cur_gt = 0, version = "GST3.0.4", hash = "hash" };
            var invoice = new b2b_inv { inum = "SI/0001", idt = "05-11-2026", val = 1090, pos = "24", rchrg = "N", inv_typ = "R" };
            invoice.itms.Add(new b2b_inv_itms { num = upload.GetGSTR1Num(18), itm_det = new b2b_inv_itms_detail { txval = 1000, rt = 18, camt = 90, samt = 90 } });
            var party = new b2b { ctin = "24AABCT3518Q1ZV" };
            party.inv.Add(invoice);
            upload.b2b = new List<b2b> { party };
            upload.b2cs = new List<b2cs> { new b2cs { sply_ty = "INTER", rt = 5, typ = "OE", pos = "27", txval = 500, iamt = 25 } };

            JObject json = JObject.Parse(LANRERIAConvert.ClassToJson(upload));
            // GetGSTR1Num(18) gives 1801, and serialization keeps that item number.
            Assert.Equal(1801, (int)json["b2b"][0]["inv"][0]["itms"][0]["num"]);
            Assert.Equal(90, (double)json["b2b"][0]["inv"][0]["itms"][0]["itm_det"]["camt"]);
            Assert.Equal("INTER", (string)json["b2cs"][0]["sply_ty"]);
            // Sections left null, such as exp and hsn, are left out of the JSON rather than
            // written as null.
            Assert.Null(json["exp"]);
            Assert.Null(json["hsn"]);

            Assert.Equal(1, upload.GetGSTR1Num(0));
            Assert.Equal(26, upload.GetGSTR1Num(0.25));
            Assert.Equal(2801, upload.GetGSTR1Num(28));
            // Each listed rate maps to its own number: 0 to 1, 0.25 to 26 and 28 to 2801. A rate
            // with no number, such as 40, gives 0.
            Assert.Equal(0, upload.GetGSTR1Num(40));
        }

        [Fact]
        public void EInvoiceSerializesItsSections()
        {
            var invoice = new EInvoiceUploadMain { Version = "1.1", bill_id = "inv-1" };
            invoice.TranDtls.SupTyp = "B2B";
            invoice.DocDtls.Typ = "INV";
            invoice.DocDtls.No = "SI/0001";
            invoice.ItemList.Add(new EInvoiceUploadItemDetail { SlNo = "1", HsnCd = "6109", Qty = 10, IsServc = "N" });

            JObject json = JObject.Parse(LANRERIAConvert.ClassToJson(invoice));
            Assert.Equal("B2B", (string)json["TranDtls"]["SupTyp"]);
            Assert.Equal("SI/0001", (string)json["DocDtls"]["No"]);
            Assert.Equal("6109", (string)json["ItemList"][0]["HsnCd"]);
            // bill_id is set on the object but is left out of the JSON.
            Assert.Null(json["bill_id"]);
            // JsonToClass reads the JSON back into the class, and the item quantity survives the
            // round trip.
            var back = (EInvoiceUploadMain)LANRERIAConvert.JsonToClass(typeof(EInvoiceUploadMain), json.ToString());
            Assert.Equal(10, back.ItemList[0].Qty);
        }
    }
}
