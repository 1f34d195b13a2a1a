/*
 * Describes an invoice document as nested data-contract classes. The AbIInvoice header holds
 * party, numbering, billing totals, logistics, withholding details and a list of AbItemDetail
 * lines, and each line carries its tax split, charges, batch and multi-row detail. Most references
 * to other records are AbIIDValue objects that hold only an id. Constructors create most nested
 * objects and lists up front, so a caller can set leaf fields such as invoice.party.id at once and
 * then append lines to item_detail before serializing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// The status fields are plain ints with no range enforced here; their meaning lies with the
    /// code that reads them.
    /// </summary>
    public class AbITransactionCommonPorperies
    {
        [DataMember]
        public string edit_remark;
        [DataMember]
        public int TransactionStatMode;
        [DataMember]
        public int approval_status;
        [DataMember]
        public int document_status;
    }

    /// <summary>
    /// A shared reference wrapper that serializes as a nested object with a single id member, so a
    /// created but unset reference still carries a null id.
    /// </summary>
    [DataContractAttribute]
    public class AbIIDValue
    {
        [DataMember]
        public string id;
    }

    /// <summary>
    /// Keeps the voucher number in two parts, a text prefix and an integer num; nothing here joins
    /// them or checks the num for uniqueness.
    /// </summary>
    [DataContractAttribute]
    public class AbIVoucherNumbering
    {
        [DataMember]
        public string prefix;
        [DataMember]
        public int num;
    }

    /// <summary>
    /// Document-level totals are stored as given, and no member computes one total from another, so
    /// keeping bill_value, the misc values, round_off and bill_amount consistent is left to the
    /// caller.
    /// </summary>
    [DataContractAttribute]
    public class AbIDocumentBillingCharges
    {
        [DataMember]
        public double bill_value;
        [DataMember]
        public double item_PromoDiscount_total;
        [DataMember]
        public double item_misc1_total;
        [DataMember]
        public double item_misc2_total;
        [DataMember]
        public double item_misc3_total;

        [DataMember]
        public double taxable_total;
        [DataMember]
        public double tax_amount_total;
        [DataMember]
        public double misc1_rate;
        [DataMember]
        public double misc1_value;
        [DataMember]
        public double misc2_rate;
        [DataMember]
        public double misc2_value;
        [DataMember]
        public double misc3_rate;
        [DataMember]
        public double misc3_value;
        [DataMember]
        public double round_off;
        [DataMember]
        public double bill_amount;

    }

    [DataContractAttribute]
    public class AbILogistic
    {
        [DataMember]
        public string destination;
        [DataMember]
        public int shipping_mode;
        [DataMember]
        public AbIIDValue shipping_company;
        [DataMember(IsRequired=false)]
        public AbIIDValue place_of_supply;
        [DataMember]
        public string shipping_tracking_no;
        /// <summary>
        /// The dates in this block are strings, so this class checks neither their format nor their
        /// order.
        /// </summary>
        [DataMember]
        public String shipping_date;
        [DataMember]
        public String bill_of_entry_no;
        [DataMember]
        public string bill_of_entry_date;
        [DataMember]
        public double shipping_charges;
        [DataMember]
        public string vehicle_no;
        [DataMember]
        public int shipping_charge_type;
        [DataMember]
        public string document_through;
        [DataMember]
        public string port_of_landing;
        [DataMember]
        public string port_of_discharge;
        [DataMember]
        public int no_of_packet;
        [DataMember]
        public double weight;
        [DataMember]
        public double custom_duty;
        [DataMember]
        public double cha;
        [DataMember]
        public double freight;
        [DataMember]
        public double other_expense;


        /// <summary>
        /// Creates both references so that shipping_company.id and place_of_supply.id can be set
        /// directly; place_of_supply is optional when read, but it is always present on an object
        /// built here.
        /// </summary>
        public AbILogistic()
        {
            shipping_company = new AbIIDValue();
            place_of_supply = new AbIIDValue();
        }
    }

    /// <summary>
    /// gross_amount, rate and tds_amount are independent fields, and no code here derives
    /// tds_amount from the other two.
    /// </summary>
    [DataContractAttribute]
    public class AbITDSInfo
    {
        [DataMember]
        public AbIIDValue section;
        [DataMember]
        public AbIIDValue ledger;
        [DataMember]
        public double gross_amount;
        [DataMember]
        public double rate;
        [DataMember]
        public double tds_amount;

        /// <summary>
        /// Both references are created so that section.id and ledger.id can be set without a null
        /// check.
        /// </summary>
        public AbITDSInfo()
        {
            section = new AbIIDValue();
            ledger = new AbIIDValue();
        }
    }

    /// <summary>
    /// Batch data for a line; manufacturing_date and expiry_date are strings, with no check on
    /// their format or order.
    /// </summary>
    [DataContractAttribute]
    public class AbBatchInfo
    {
        [DataMember]
        public string item_id;
        [DataMember(IsRequired = false)]
        public string sub_item_id;
        [DataMember]
        public string batch_no;
        [DataMember]
        public double batch_qty;
        [DataMember]
        public double batch_pack_qty;
        [DataMember]
        public string manufacturing_date;
        [DataMember]
        public string expiry_date;
        [DataMember]
        public double mrp;
        [DataMember]
        public double sale_rate;

    }

    /// <summary>
    /// A tracked unit row under a line, with up to three IMEI strings and its own qty and pack_qty.
    /// </summary>
    [DataContractAttribute]
    public class AbIMultiDetailRow
    {
        [DataMember]
        public string item_id;

        [DataMember]
        public string sub_item_id;

        [DataMember]
        public string imei1;

        [DataMember]
        public string imei2;

        [DataMember]
        public string imei3;

        [DataMember]
        public double pack_qty;

        [DataMember]
        public double qty;
    }

    /// <summary>
    /// An invoice line that holds quantity and rate fields, a combined tax plus separate IGST,
    /// CGST, SGST and reverse-charge parts, line charges and shares of document charges, all stored
    /// as given with nothing computed.
    /// </summary>
    [DataContractAttribute]
    public class AbItemDetail
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbIIDValue item;

        [DataMember(IsRequired = false)]
        public AbIIDValue sub_item;

        [DataMember]
        public int sales_return;

        [DataMember]
        public string print_description;

        [DataMember]
        public AbIIDValue unit;

        [DataMember(IsRequired = false)]
        public double gross;

        [DataMember(IsRequired = false)]
        public double tare;

        [DataMember]
        public double qty;

        [DataMember]
        public AbIIDValue pack_unit;

        [DataMember]
        public double pack_qty;

        [DataMember]
        public double rate;

        [DataMember]
        public double amount;

        [DataMember]
        public AbIIDValue tax;

        [DataMember]
        public double taxable;

        [DataMember]
        public double tax_amount;

        [DataMember]
        public double tax_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue igst_ledger;

        [DataMember(IsRequired = false)]
        public double igst_tax_amount;

        [DataMember(IsRequired = false)]
        public double igst_tax_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue cgst_ledger;

        [DataMember(IsRequired = false)]
        public double cgst_tax_amount;

        [DataMember(IsRequired = false)]
        public double cgst_tax_rate;

        [DataMember(IsRequired = false)]
        public AbIIDValue sgst_ledger;

        [DataMember(IsRequired = false)]
        public double sgst_tax_amount;

        [DataMember(IsRequired = false)]
        public double sgst_tax_rate;

        /// <summary>
        /// Unlike the other tax ledgers, the three rev_ ledgers are not created by the constructor
        /// and stay null until assigned.
        /// </summary>
        [DataMember(IsRequired = false)]
        public AbIIDValue rev_igst_ledger;

        [DataMember(IsRequired = false)]
        public double rev_igst_tax_amount;

        [DataMember(IsRequired = false)]
        public AbIIDValue rev_cgst_ledger;

        [DataMember(IsRequired = false)]
        public double rev_cgst_tax_amount;

        [DataMember(IsRequired = false)]
        public AbIIDValue rev_sgst_ledger;

        [DataMember(IsRequired = false)]
        public double rev_sgst_tax_amount;


        [DataMember]
        public double promo_discount_rate;

        [DataMember]
        public double promo_discount_value;

        [DataMember]
        public double misc1_rate;

        [DataMember]
        public double misc1_value;

        [DataMember]
        public double misc2_rate;

        [DataMember]
        public double misc2_value;

        [DataMember]
        public double misc3_rate;

        [DataMember]
        public double misc3_value;

        [DataMember(IsRequired = false)]
        public double document_misc1_value;

        [DataMember(IsRequired = false)]
        public double document_misc2_value;

        [DataMember(IsRequired = false)]
        public double document_misc3_value;

        [DataMember(IsRequired = false)]
        public double document_overhead_value;

        [DataMember(IsRequired = false)]
        public double effective_rate;

        [DataMember]
        public List<AbIIDValue> attribute_list;

        [DataMember]
        public string service_date;

        [DataMember]
        public string service_location;

        [DataMember]
        public AbIIDValue posting_gl;

        [DataMember]
        public string remark;

        [DataMember]
        public string item_master_udf1;
        [DataMember]
        public string item_master_udf2;
        [DataMember]
        public string item_master_udf3;
        [DataMember]
        public string item_master_udf4;
        [DataMember]
        public string item_master_udf5;

        [DataMember]
        public AbBatchInfo batch_detail;

        [DataMember]
        public List<AbIMultiDetailRow> multi_details;

        /// <summary>
        /// Creates every nested object except the three rev_ ledgers, and leaves multi_details as
        /// an empty list.
        /// </summary>
        public AbItemDetail()
        {
            item = new AbIIDValue();
            sub_item = new AbIIDValue();
            unit = new AbIIDValue();
            pack_unit = new AbIIDValue();
            tax = new AbIIDValue();
            attribute_list = new List<AbIIDValue>();
            // attribute_list starts with five empty AbIIDValue slots, so indexes 0 to 4 can be
            // written directly, for example detail.attribute_list[2].id, without calling Add; a
            // sixth attribute would still need Add.
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            attribute_list.Add(new AbIIDValue());
            posting_gl = new AbIIDValue();
            multi_details = new List<AbIMultiDetailRow>();
            igst_ledger = new AbIIDValue();
            cgst_ledger = new AbIIDValue();
            sgst_ledger = new AbIIDValue();
            // batch_detail is always created, so a line carries an empty batch block even when no
            // batch is set.
            batch_detail = new AbBatchInfo();

        }

    }

    /// <summary>
    /// Pairs an order id with an int status; no status values are defined here.
    /// </summary>
    [DataContractAttribute]
    public class AbOrderStatus
    {
        [DataMember]
        public string order_id;
        [DataMember]
        public int status;
    }
    [DataContractAttribute]
    public class AbIInvoice
    {
        [DataMember]
        public string id;

        [DataMember]
        public AbITransactionCommonPorperies common_property;

        [DataMember]
        public AbIIDValue location;

        [DataMember]
        public int gst_type;

        [DataMember(IsRequired = false)]
        public bool rcm_applicable;

        [DataMember]
        public AbIIDValue warehouse;

        [DataMember]
        public AbIIDValue category;

        [DataMember]
        public AbIIDValue cash_bank_gl;

        [DataMember]
        public int type;

        [DataMember]
        public AbIIDValue party;

        [DataMember]
        public string party_email;

        [DataMember]
        public string currency_code;

        /// <summary>
        /// Kept beside currency_code, but nothing here applies it to any amount, and it starts at 0
        /// rather than 1.
        /// </summary>
        [DataMember]
        public double conversion_rate;

        [DataMember]
        public int tax_style;

        [DataMember]
        public AbIIDValue salesman;

        [DataMember]
        public AbIVoucherNumbering voucher_number;

        /// <summary>
        /// vdate, ref_date and due_date are strings, so their format is not checked here.
        /// </summary>
        [DataMember]
        public String vdate;

        [DataMember]
        public string ref_no;

        [DataMember]
        public string ref_date;

        [DataMember]
        public AbIIDValue agent;

        [DataMember]
        public string billing_address;

        [DataMember]
        public string party_gst_no;

        [DataMember]
        public string party_contact_person;

        [DataMember]
        public string shipping_address;

        [DataMember]
        public AbIIDValue payment_term;

        [DataMember]
        public string due_date;

        [DataMember]
        public string remark;

        [DataMember]
        public AbIDocumentBillingCharges document_billing_charges;

        [DataMember]
        public AbILogistic logistic;

        [DataMember]
        public AbITDSInfo tds_info;

        [DataMember]
        public List<string> udf_list;

        [DataMember]
        public List<AbIIDValue> ledger_attribute_list;

        [DataMember]
        public List<AbItemDetail> item_detail;

        /// <summary>
        /// Creates every reference, block and list field so nested values can be written at once,
        /// for example invoice.logistic.shipping_company.id; item_detail, udf_list and
        /// ledger_attribute_list start empty, unlike AbItemDetail, which seeds five attribute
        /// slots.
        /// </summary>
        public AbIInvoice()
        {
            voucher_number = new AbIVoucherNumbering();
            location = new AbIIDValue();
            warehouse = new AbIIDValue();
            category = new AbIIDValue();
            party = new AbIIDValue();
            salesman = new AbIIDValue();
            agent = new AbIIDValue();
            payment_term = new AbIIDValue();
            logistic = new AbILogistic();
            document_billing_charges = new AbIDocumentBillingCharges();
            udf_list = new List<string>();
            ledger_attribute_list = new List<AbIIDValue>();
            item_detail = new List<AbItemDetail>();
            common_property = new AbITransactionCommonPorperies();
            tds_info = new AbITDSInfo();
            cash_bank_gl = new AbIIDValue();
        }

    }

}
