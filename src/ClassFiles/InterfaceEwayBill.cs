/*
 * Turns a flat DataTable, in which each row is one item line tagged with a document id, into an
 * EWayBillUploadMain holding one EWayBillUpload per distinct id. The constructor walks the rows.
 * The first time it meets an id, it selects every row with that id, fills the header from the
 * first of them, and adds one EWayBillDetailUpload per row while summing tax amounts into the
 * header. An optional DataSet whose first table lists ports replaces the destination for export
 * documents. Fields without DataMemberAttribute stay on the in-memory objects and are not
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;


namespace ObmeNia
{
    /// <summary>
    /// Root object; version (Order 1) is written before billLists (Order 2).
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EWayBillUploadMain
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public  string version;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public List<EWayBillUpload> billLists;  
        /// <summary>
        /// Leaves version null; only the DataTable constructor sets it.
        /// </summary>
        public EWayBillUploadMain()
        {
            billLists = new List<EWayBillUpload>();
        }

        /// <summary>
        /// Each row of dt is read both as a possible header and as an item line, so it needs every
        /// column used below. dsExp may be null, which only skips the port lookup for exports.
        /// Bills appear in billLists in the order their id first occurs in dt.
        /// </summary>
        public EWayBillUploadMain(DataTable dt,DataSet dsExp)
        {
            billLists = new List<EWayBillUpload>();
            version = "1.0.1118";
            // Ids already turned into a bill. A later row with the same id is skipped because the
            // Select below already took in its line.
            List<string> uniques = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                string id = LANRERIAConvert.ToString(dr["id"]);
                if (!uniques.Contains(id))
                {
                    uniques.Add(id);
                    // Single quotes are doubled so the id forms a valid filter literal, e.g. A'1
                    // becomes 'A''1'. The result includes the current row, so drs[0] exists.
                    DataRow[] drs = dt.Select("id = '" + id.Replace("'", "''") + "'");
                    // The first matching row in table order supplies every header field; header
                    // columns on later rows with the same id are not read.
                    DataRow drMaster = drs[0];

                    EWayBillUpload billsObj = new EWayBillUpload();
                    

                    // genMode has no DataMemberAttribute, so this marker stays on the object only.
                    billsObj.genMode ="Excel";
                    // The location's tax number fills both the user and sender slots. The sender
                    // state code is copied to actFromStateCode, so the two are equal.
                    billsObj.userGstin = LANRERIAConvert.ToString(drMaster["location_gst_no"]);
                    billsObj.fromGstin = LANRERIAConvert.ToString(drMaster["location_gst_no"]);
                    billsObj.fromTrdName = LANRERIAConvert.ToString(drMaster["location_name"]);

                    billsObj.fromAddr1 = LANRERIAConvert.ToString(drMaster["location_address_1"]);
                    billsObj.fromAddr2 = LANRERIAConvert.ToString(drMaster["location_address_2"]);
                    billsObj.fromPlace = LANRERIAConvert.ToString(drMaster["location_city_name"]);
                    billsObj.fromPincode = LANRERIAConvert.ToInt32(drMaster["location_pin"]);

                    billsObj.fromStateCode = LANRERIAConvert.ToInt32(drMaster["location_state_code"]);
                    billsObj.actFromStateCode = billsObj.fromStateCode;
                    // supplyType is fixed to O for every document.
                    billsObj.supplyType = "O";
                    // EWayBillNo and EWayCancelDate are not serialized; they carry the row's
                    // existing values alongside the payload.
                    billsObj.EWayBillNo = LANRERIAConvert.ToString(drMaster["EWayBillNo"]);
                    billsObj.EWayCancelDate = LANRERIAConvert.ToString(drMaster["EWayCancelDate"]);

                    // Casting an int to an enum never fails. A stored value with no matching
                    // member therefore falls through to the final else (1) and the default docType
                    // (OTH).
                    SalesGSTType GstType = (SalesGSTType)LANRERIAConvert.ToInt32(drMaster["gst_type"]);
                    LANRERIAMenuMaster VType = (LANRERIAMenuMaster)LANRERIAConvert.ToInt32(drMaster["vtype"]);

                    // Voucher type is tested before GST type, so a sales return gets 7 even when
                    // its GST type is an export. Bill of supply and the final else both give 1, so
                    // only the voucher-type and export cases change the value.
                    if (VType == LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut)
                    {
                        billsObj.subSupplyType = 4;
                    }

                    else if (VType == LANRERIAMenuMaster.Et_SalesReturn)
                    {
                        billsObj.subSupplyType = 7;
                    }
                    else if (GstType == SalesGSTType.BillOfSupply)
                    {
                        billsObj.subSupplyType = 1;
                    }
                    else if (GstType == SalesGSTType.ExportBonded || GstType == SalesGSTType.ExportNonBonded)
                    {
                        billsObj.subSupplyType = 3;
                    }
                    else
                    {
                        billsObj.subSupplyType = 1;
                    }

                    // docType depends on voucher type alone, except in the sales-invoice group,
                    // where a bill-of-supply GST type turns INV into BIL. Any voucher type not
                    // listed, including ServiceInvoiceServiceOut, gets OTH.
                    switch (VType)
                    {
                        case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                        case LANRERIAMenuMaster.Et_SalesInvoice:
                        case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                        case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                            billsObj.docType = "INV";
                            if (GstType == SalesGSTType.BillOfSupply)
                            {
                                billsObj.docType = "BIL";

                            }

                            break;
                        case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                        case LANRERIAMenuMaster.Et_MaterialIssue:
                        case LANRERIAMenuMaster.Et_IssueAfterReprocess:
                            billsObj.docType = "CHL";
                            break;
                        case LANRERIAMenuMaster.Et_PurchaseReturn:
                            billsObj.docType = "INV";
                            break;
                        case LANRERIAMenuMaster.Et_SalesCreditNote:
                        case LANRERIAMenuMaster.Et_SalesReturn:
                            billsObj.docType = "CNT";
                            break;
                        default:
                            billsObj.docType = "OTH";
                            break;
                    }
                    // Replaced by RefDocNo further down when an export finds a matching port.
                    billsObj.docNo = LANRERIAConvert.ToString(drMaster["CombinedVNo" ]);

                    // bill_id is not serialized; it keeps the source id on the in-memory object.
                    billsObj.bill_id  = LANRERIAConvert.ToString(drMaster["id"]);
                    // Formatted as day, month and four-digit year, in that order.
                    billsObj.docDate = LANRERIAConvert.ToDateTime(drMaster["vdate"]).ToString("dd/MM/yyyy");

                    billsObj.toGstin = LANRERIAConvert.ToString(drMaster["party_gst_no"]);
                    // A blank or whitespace-only party tax number is replaced by the fixed text
                    // URP, so toGstin is never empty.
                    if(string.IsNullOrWhiteSpace( billsObj.toGstin ))
                    {
                        billsObj.toGstin = "URP";
                    }
                    // transType is 2 only when IsValidGUID accepts SubPartyID and SubPartyType
                    // equals LANRERIASubPartyType.Consignee. No sub-party, or a sub-party of any
                    // other type, gives 1.
                    if (LANRERIAValidateData.IsValidGUID(drMaster["SubPartyID"]))
                    {
                        if (LANRERIAConvert.ToInt32(drMaster["SubPartyType"]) == (int)LANRERIASubPartyType.Consignee)
                        {
                            billsObj.transType = 2;

                        }
                        else
                        {
                            billsObj.transType = 1;
                        }
                    }
                    else
                    {
                        billsObj.transType = 1;
                    }

                    // OthValue is reset here but overwritten by the roundoff column further down;
                    // TotNonAdvolVal stays 0.
                    billsObj.TotNonAdvolVal = 0;
                    billsObj.OthValue = 0;
                   
                    billsObj.toTrdName = LANRERIAConvert.ToString(drMaster["party_name"]);
                    billsObj.toAddr1 = LANRERIAConvert.ToString(drMaster["party_address_1"]);
                    billsObj.toAddr2 = LANRERIAConvert.ToString(drMaster["party_address_2"]);
                    // The destination place comes from the Destination column, not a party city
                    // column.
                    billsObj.toPlace = LANRERIAConvert.ToString( drMaster["Destination"]);
                    billsObj.toPincode = LANRERIAConvert.ToInt32(drMaster["party_pin"]);

                    // No sub-party: both state codes come from party_state_code. Consignee
                    // sub-party: toStateCode keeps party_state_code and actToStateCode takes
                    // subparty_state_code. Any other sub-party: both take subparty_state_code.
                    if (!LANRERIAValidateData.IsValidGUID(drMaster["SubPartyID"]))
                        {
                            billsObj.toStateCode = LANRERIAConvert.ToInt32(drMaster["party_state_code"]);
                            billsObj.actToStateCode = LANRERIAConvert.ToInt32(drMaster["party_state_code"]);
                        }
                        else
                        {
                            if (LANRERIAConvert.ToInt32(drMaster["SubPartyType"]) == (int)LANRERIASubPartyType.Consignee)
                            {
                                billsObj.toStateCode = LANRERIAConvert.ToInt32(drMaster["party_state_code"]);
                            }
                            else
                            {
                                 billsObj.toStateCode = LANRERIAConvert.ToInt32(drMaster["subparty_state_code"]);
                            }

                            billsObj.actToStateCode = LANRERIAConvert.ToInt32(drMaster["subparty_state_code"]);
                        }
                    
                    // ------------ Exports -------------------------------
                    billsObj.totalValue = LANRERIAConvert.ToDouble(drMaster["bill_amount"]);
                    // Only for export GST types: a row in dsExp's first table whose PortCode
                    // equals PortOfLoading replaces the party address with the port's data, sets
                    // toStateCode to 99, takes actToStateCode from the port's StateCode and
                    // switches docNo to RefDocNo. With no match, or a null dsExp, the party values
                    // set above stay.
                    if (GstType == SalesGSTType.ExportBonded || GstType == SalesGSTType.ExportNonBonded)
                    {
                        if (dsExp != null)
                        {
                            // PortOfLoading is quoted the same way as the id filter; only the
                            // first matching port row is used.
                            DataRow[] drE = dsExp.Tables[0].Select("PortCode = '" + LANRERIAConvert.ToString( drMaster["PortOfLoading"]).Replace("'", "''") + "'");

                            if (drE != null && drE.Length > 0)
                            {
                                billsObj.toAddr1 = LANRERIAConvert.ToString(drE[0]["PortCode"]);
                                billsObj.toAddr2 = LANRERIAConvert.ToString(drE[0]["PortName"]);
                                billsObj.toPlace = LANRERIAConvert.ToString(drE[0]["StateName"]);
                                billsObj.toPincode = LANRERIAConvert.ToInt32(drE[0]["Pincode"]);

                                billsObj.actToStateCode = LANRERIAConvert.ToInt32(drE[0]["StateCode"]);
                                billsObj.toStateCode = 99;
                                billsObj.docNo  = LANRERIAConvert.ToString(drMaster["RefDocNo"]);

                                

                            }
                        }
                    }

                    // Exact, case-sensitive match that maps Road, Train, By Air and By Sea to 1
                    // through 4; any other text, including empty, leaves transMode at 0.
                    string ShippingMode = LANRERIAConvert.ToString(drMaster["shipping_mode"]);
                    if (ShippingMode == "Road")
                    {
                        billsObj.transMode = 1;
                    }
                    else if (ShippingMode == "Train")
                    {
                        billsObj.transMode = 2;
                    }
                    else if (ShippingMode == "By Air")
                    {
                        billsObj.transMode = 3;
                    }
                    else if (ShippingMode == "By Sea")
                    {
                        billsObj.transMode = 4;
                    }

                    billsObj.transDistance = LANRERIAConvert.ToDouble(drMaster["distance"]);
                    billsObj.transporterName = LANRERIAConvert.ToString(drMaster["transporter_name"]);
                    billsObj.transporterId = LANRERIAConvert.ToString(drMaster["transporter_id"]);
                    billsObj.transDocNo = LANRERIAConvert.ToString(drMaster["shipping_tracking_no"]);
                    // A shipping date equal to LANRERIAConvert.DBMinimumDate counts as no date and
                    // is sent as an empty string instead of a formatted minimum date.
                    if (LANRERIAConvert.ToDateTime(drMaster["shipping_date"]) != LANRERIAConvert.DBMinimumDate)
                    {
                        billsObj.transDocDate = LANRERIAConvert.ToDateTime(drMaster["shipping_date"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        billsObj.transDocDate = "";
                    }
                   
                    billsObj.vehicleNo = LANRERIAConvert.ToString(drMaster["vehicle_no"]);
                    // The roundoff column becomes OthValue and is later added to totInvValue.
                    billsObj.OthValue = LANRERIAConvert.ToDouble(drMaster["roundoff"]);
                    // vehicleType is fixed to R for every bill.
                    billsObj.vehicleType = "R";
                    // Largest line taxable amount seen so far. Because it starts at 0, lines with
                    // zero or negative amounts never set mainHsnCode, which then stays 0.
                    double HsnMaxTaxableAmount = 0;
                    // Every row for this id, the master row included, becomes one item line, in
                    // the order Select returned them.
                    foreach (DataRow drDetails in drs)
                    {
                        EWayBillDetailUpload billsDescDetailObj = new EWayBillDetailUpload();
                        // itemNo comes from the sequence column, not from the line's position in
                        // itemList.
                        billsDescDetailObj.itemNo = LANRERIAConvert.ToInt32 (drDetails["sequence"]);


                        // Export documents take name and HSN from the export columns, so the same
                        // print name fills both productDesc and productName. This applies whether
                        // or not a port matched.
                        if (GstType == SalesGSTType.ExportBonded || GstType == SalesGSTType.ExportNonBonded)
                        {
                            billsDescDetailObj.productDesc = LANRERIAConvert.ToString( drDetails["exportItemPrintName"]);
                            billsDescDetailObj.productName = LANRERIAConvert.ToString(drDetails["exportItemPrintName"]);
                            billsDescDetailObj.hsnCode = LANRERIAConvert.ToInt32(drDetails["exportHSN"]);
                        }
                        else
                        {
                            billsDescDetailObj.productDesc = LANRERIAConvert.ToString(drDetails["item_description"]);
                            billsDescDetailObj.productName = LANRERIAConvert.ToString(drDetails["item_name"]);
                            billsDescDetailObj.hsnCode = LANRERIAConvert.ToInt32(drDetails["hsn_code"]);
                        }

                  
                        billsDescDetailObj.quantity = LANRERIAConvert.ToDouble( drDetails ["qty"] );
                        billsDescDetailObj.qtyUnit =LANRERIAConvert.ToString( drDetails["unit_name"]);
                        // TCS is folded into the line's taxable amount, and that combined figure
                        // also drives mainHsnCode and totInvValue.
                        billsDescDetailObj.taxableAmount = LANRERIAConvert.ToDouble(drDetails["taxable"]) + LANRERIAConvert.ToDouble(drDetails["TCS"]) ;
                        // The comparison is strictly greater, so on a tie the earlier line keeps
                        // mainHsnCode. Example: lines of 500, 800 and 800 give the HSN of the
                        // second line.
                        if(billsDescDetailObj.taxableAmount > HsnMaxTaxableAmount)
                        {
                            HsnMaxTaxableAmount = billsDescDetailObj.taxableAmount;
                            billsObj.mainHsnCode = billsDescDetailObj.hsnCode;
                        }
                        // Tax amounts accumulate unrounded into the header totals, while each line
                        // keeps its own rates; rounding happens once after the loop.
                        billsObj.cgstValue += LANRERIAConvert.ToDouble(drDetails["cgst_tax_amount"]);
                        billsDescDetailObj.cgstRate = LANRERIAConvert.ToDouble(drDetails["cgst_tax_rate"]);
                        billsObj.sgstValue += LANRERIAConvert.ToDouble(drDetails["sgst_tax_amount"]);
                        billsDescDetailObj.sgstRate = LANRERIAConvert.ToDouble(drDetails["sgst_tax_rate"]);
                        billsObj.igstValue += LANRERIAConvert.ToDouble(drDetails["igst_tax_amount"]);
                        billsDescDetailObj.igstRate = LANRERIAConvert.ToDouble(drDetails["igst_tax_rate"]);
                        billsObj.cessValue += LANRERIAConvert.ToDouble(drDetails["cess_amount"]);
                        billsDescDetailObj.cessRate = LANRERIAConvert.ToDouble(drDetails["cess_rate"]);
                        billsDescDetailObj.cessNonAdvol = 0;
                        // Adds the line's taxable amount plus its TaxAmount column. The separate
                        // cgst, sgst, igst and cess amounts are not used here, so this total
                        // relies on TaxAmount matching their sum.
                        billsObj.totInvValue += billsDescDetailObj.taxableAmount + LANRERIAConvert.ToDouble(drDetails["TaxAmount"]);
                        billsObj.itemList.Add(billsDescDetailObj);


                    }
                    // Each header total is rounded to two decimals once, after summing the raw
                    // line amounts.
                    billsObj.cgstValue = Math.Round(billsObj.cgstValue, 2);
                    billsObj.sgstValue = Math.Round(billsObj.sgstValue, 2);
                    billsObj.igstValue = Math.Round(billsObj.igstValue, 2);
                    billsObj.cessValue = Math.Round(billsObj.cessValue, 2);
                    billsObj.OthValue = Math.Round(billsObj.OthValue, 2);
                    // The round-off is added after the line total is rounded. Example: lines of
                    // 100 + 18 and 200 + 36 give 354, and a roundoff of 0.4 makes totInvValue
                    // 354.4. totalValue stays as read from bill_amount and is not compared with
                    // this result.
                    billsObj.totInvValue = Math.Round(billsObj.totInvValue, 2) + billsObj.OthValue;

                    // One bill is added per distinct id, in first-seen order.
                    billLists.Add(billsObj);

                }

            }

            

        }


        

    }

    /// <summary>
    /// Every serialized member lacks an Order except itemList (34), so the header fields are
    /// written sorted by name and itemList comes last. genMode, bill_id, EWayBillNo and
    /// EWayCancelDate have no DataMemberAttribute and are never serialized.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EWayBillUpload
    {
        public string genMode;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userGstin;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string supplyType;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int subSupplyType;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string docType;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string docNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string docDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int transType;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fromGstin;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fromTrdName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fromAddr1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fromAddr2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fromPlace;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int fromPincode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int fromStateCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int actFromStateCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toGstin;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toTrdName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toAddr1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toAddr2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toPlace;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int toPincode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int toStateCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int actToStateCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double totalValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double cgstValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double sgstValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double igstValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double cessValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotNonAdvolVal;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OthValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double totInvValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int transMode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double transDistance;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transporterName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transporterId;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transDocNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transDocDate;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vehicleNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vehicleType;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int mainHsnCode;
        /// <summary>
        /// EmitDefaultValue = false drops itemList only when it is null; the constructor always
        /// creates it, so an empty list is still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 34)]
        public List<EWayBillDetailUpload> itemList;
        
        public string bill_id;
        public string EWayBillNo;
        public string EWayCancelDate;
        public EWayBillUpload()
        {
            itemList = new List<EWayBillDetailUpload>();
        }
    }
    /// <summary>
    /// One item line. cessAmount has no DataMemberAttribute, so it is not written, and the
    /// DataTable constructor never sets it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EWayBillDetailUpload
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int itemNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productDesc;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hsnCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double quantity;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string qtyUnit;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double taxableAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double sgstRate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double cgstRate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double igstRate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double cessRate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double cessNonAdvol;
        public double cessAmount;


    }
}
