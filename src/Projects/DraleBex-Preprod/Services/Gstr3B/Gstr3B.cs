/*
 * Turns a DataSet of monthly figures into two JSON payloads inside an ABServiceRetObject. GetData
 * reads the first row of "Table" into a Save tree, sorts each "Table2" row into one of three
 * inter-state lists by its nature text, and turns each "Table3" row into a cash entry and a credit
 * entry of an OffSet. The nested classes are only data contracts; the Save, EligibleITC4,
 * InwardSupplyDetail5 and InterestPaid constructors pre-create their children so GetData can
 * assign straight into them. Save serializes into JsonDataTable and OffSet into JsonDataTableExtn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    /// <summary>
    /// Summary description for Gstr3B
    /// </summary>
    [DataContractAttribute]
    internal class GSTR3B
    {
        /// <summary>
        /// Root of the first payload; its constructor allocates every section, so GetData can write
        /// nested members such as sup_details.osup_det.txval without null checks.
        /// </summary>
        [DataContractAttribute]
        internal class Save
        {
            /// <summary>
            /// Has no data members, so ltfee_details adds no values of its own to the payload.
            /// </summary>
            [DataContractAttribute]
            internal class clsLateFeeDetail
            {
            }

            /// <summary>
            /// Filled from gst_no with every single quote removed.
            /// </summary>
            [DataMemberAttribute]
            public string gstin;

            /// <summary>
            /// Two-digit month followed by the year as plain digits.
            /// </summary>
            [DataMemberAttribute]
            public string ret_period;

            [DataMemberAttribute]
            public SupplyDetail31 sup_details;

            [DataMemberAttribute]
            public SupplyInter32 inter_sup;

            [DataMemberAttribute]
            public EligibleITC4 itc_elg;

            [DataMemberAttribute]
            public InwardSupplyDetail5 inward_sup;

            // Interest and Late Fee Details

            [DataMemberAttribute]
            public InterestPaid intr_ltfee;

            /// <summary>
            /// Five buckets for Table 3.1, each filled by GetData from one column prefix (_31A to
            /// _31E) with taxable, IGST, CGST, SGST and cess amounts.
            /// </summary>
            [DataContractAttribute]
            internal class SupplyDetail31
            {
                [DataContractAttribute]
                internal class SupplyDetail
                {
                    [DataMemberAttribute]
                    public double txval;

                    [DataMemberAttribute]
                    public double iamt;

                    [DataMemberAttribute]
                    public double camt;

                    [DataMemberAttribute]
                    public double samt;

                    [DataMemberAttribute]
                    public double csamt;
                }

                [DataContractAttribute]
                internal class ZeroDetail
                {
                    [DataMemberAttribute]
                    public double txval;

                    [DataMemberAttribute]
                    public double iamt;

                    [DataMemberAttribute]
                    public double csamt;
                }

                [DataContractAttribute]
                internal class Detail
                {
                    [DataMemberAttribute]
                    public double txval;
                }

                [DataMemberAttribute]
                public SupplyDetail osup_det;//  Outward taxable supplies (other than zero rated, nil rated and exempted) - TABLE 3 (3.1) (a)

                [DataMemberAttribute]
                public SupplyDetail osup_zero;//  Outward taxable supplies (zero rated) - TABLE 3 (3.1) (b)

                [DataMemberAttribute]
                public SupplyDetail osup_nil_exmp;// Other outward supplies (Nil rated, exempted) - TABLE 3 (3.1) (c)

                [DataMemberAttribute]
                public SupplyDetail isup_rev;// Inward supplies (liable to reverse charge) - TABLE 3 (3.1) (d)

                [DataMemberAttribute]
                public SupplyDetail osup_nongst;// Non-GST Outward supplies - TABLE 3 (3.1) (e)
                
                /// <summary>
                /// All five buckets exist after construction, so the 25 assignments in GetData can
                /// run in any order.
                /// </summary>
                public SupplyDetail31()
                {
                    osup_det = new SupplyDetail();
                    osup_zero = new SupplyDetail();
                    osup_nil_exmp = new SupplyDetail();
                    isup_rev = new SupplyDetail();
                    osup_nongst = new SupplyDetail();
                }
            }

            /// <summary>
            /// Has no constructor, so its three lists start null; GetData assigns empty lists
            /// before adding rows, and any other code building a Save must do the same.
            /// </summary>
            [DataContractAttribute]
            internal class SupplyInter32
            {
                [DataContractAttribute]
                internal class Detail
                {
                    /// <summary>
                    /// Two-digit state code text produced from the row's state name, e.g. a code of
                    /// 7 becomes "07".
                    /// </summary>
                    [DataMemberAttribute]
                    public string pos;

                    [DataMemberAttribute]
                    public double txval;

                    [DataMemberAttribute]
                    public double iamt;
                }

                [DataMemberAttribute]
                public List<Detail> unreg_details;

                [DataMemberAttribute]
                public List<Detail> comp_details;

                [DataMemberAttribute]
                public List<Detail> uin_details;
            }

            /// <summary>
            /// itc_avl, itc_rev and itc_inelg hold typed rows told apart by ty, while itc_net is a
            /// single set of totals read straight from the data, not computed from the lists.
            /// </summary>
            [DataContractAttribute]
            internal class EligibleITC4
            {
                [DataContractAttribute]
                internal class Detail
                {
                    /// <summary>
                    /// Row tag set by GetData, e.g. "IMPG" or "OTH"; the same tag can appear in
                    /// more than one list.
                    /// </summary>
                    [DataMemberAttribute]
                    public string ty;

                    [DataMemberAttribute]
                    public double iamt;

                    [DataMemberAttribute]
                    public double camt;

                    [DataMemberAttribute]
                    public double samt;

                    [DataMemberAttribute]
                    public double csamt;
                }

                [DataContractAttribute]
                internal class NetITCDetail
                {
                    [DataMemberAttribute]
                    public double iamt;

                    [DataMemberAttribute]
                    public double camt;

                    [DataMemberAttribute]
                    public double samt;

                    [DataMemberAttribute]
                    public double csamt;
                }

                [DataMemberAttribute]
                public List<Detail> itc_avl;

                [DataMemberAttribute]
                public List<Detail> itc_rev;

                [DataMemberAttribute]
                public NetITCDetail itc_net;

                [DataMemberAttribute]
                public List<Detail> itc_inelg;

                /// <summary>
                /// Pre-creates the three lists and the net totals so GetData only has to Add rows
                /// and set amounts.
                /// </summary>
                public EligibleITC4()
                {
                    itc_avl = new List<Detail>();
                    itc_rev = new List<Detail>();
                    itc_net = new NetITCDetail();
                    itc_inelg = new List<Detail>();
                }
            }

            [DataContractAttribute]
            internal class InwardSupplyDetail5
            {
                [DataContractAttribute]
                internal class Detail
                {
                    /// <summary>
                    /// GetData uses "GST" and "NONGST" here, one row each.
                    /// </summary>
                    [DataMemberAttribute]
                    public string ty;

                    [DataMemberAttribute]
                    public double inter;

                    [DataMemberAttribute]
                    public double intra;
                }

                [DataMemberAttribute]
                public List<Detail> isup_details;

                /// <summary>
                /// Starts with an empty list that GetData fills with exactly two rows.
                /// </summary>
                public InwardSupplyDetail5()
                {
                    isup_details = new List<Detail>();
                }
            }

            /// <summary>
            /// Interest amounts sit in intr_details; ltfee_details is a memberless placeholder
            /// object.
            /// </summary>
            [DataContractAttribute]
            internal class InterestPaid
            {
                [DataContractAttribute]
                internal class Detail
                {
                    [DataMemberAttribute]
                    public double iamt;

                    [DataMemberAttribute]
                    public double camt;

                    [DataMemberAttribute]
                    public double samt;

                    [DataMemberAttribute]
                    public double csamt;
                }

                [DataMemberAttribute]
                public Detail intr_details;

                [DataMemberAttribute]
                public clsLateFeeDetail ltfee_details;

                /// <summary>
                /// Both children exist after construction, which GetData relies on when it sets
                /// intr_details amounts.
                /// </summary>
                public InterestPaid()
                {
                    intr_details = new Detail();
                    ltfee_details = new clsLateFeeDetail();
                }
                
            }

            /// <summary>
            /// Allocation order does not matter; the sections do not depend on each other.
            /// </summary>
            public Save()
            {
                sup_details = new SupplyDetail31();
                inter_sup = new SupplyInter32();
                itc_elg = new EligibleITC4();
                inward_sup = new InwardSupplyDetail5();
                intr_ltfee = new InterestPaid();
            }

        }

        /// <summary>
        /// Second payload: pdcash and pditc are parallel lists with one entry each per "Table3"
        /// row, so index i in both comes from the same row.
        /// </summary>
        [DataContractAttribute]
        internal class OffSet
        {
            /// <summary>
            /// One cash row per tax head; GetData sets only the fields for the row's head (i, c, s
            /// or cs prefix), and the rest stay 0.
            /// </summary>
            [DataContractAttribute]
            internal class PaidByCash
            {
                [DataMemberAttribute]
                internal string liab_ldg_id;

                [DataMemberAttribute]
                internal string trans_typ;

                [DataMemberAttribute]
                internal double ipd;

                [DataMemberAttribute]
                internal double cpd;

                [DataMemberAttribute]
                internal double spd;

                [DataMemberAttribute]
                internal double cspd;

                [DataMemberAttribute]
                internal double i_intrpd;

                [DataMemberAttribute]
                internal double c_intrpd;

                [DataMemberAttribute]
                internal double s_intrpd;

                [DataMemberAttribute]
                internal double cs_intrpd;

                [DataMemberAttribute]
                internal double c_lfeepd;

                [DataMemberAttribute]
                internal double s_lfeepd;
            }

            /// <summary>
            /// Credit use per tax head; the first letter names the head being paid and the suffix
            /// after pd names the credit source column, e.g. i_pdc is filled from itc_central_tax
            /// on an Integrated Tax row.
            /// </summary>
            [DataContractAttribute]
            internal class PaidByCreditITC
            {
                [DataMemberAttribute]
                internal double i_pdi;

                [DataMemberAttribute]
                internal double i_pdc;
                
                [DataMemberAttribute]
                internal double i_pds;

                [DataMemberAttribute]
                internal double c_pdi;

                [DataMemberAttribute]
                internal double c_pdc;

                [DataMemberAttribute]
                internal double s_pdi;
                
                [DataMemberAttribute]
                internal double s_pds;

                [DataMemberAttribute]
                internal double cs_pdcs;
            }

            /// <summary>
            /// Created empty by GetData before the loop, so it serializes as an empty list when
            /// "Table3" is missing.
            /// </summary>
            [DataMemberAttribute]
            public List<PaidByCash> pdcash;

            [DataMemberAttribute]
            public List<PaidByCreditITC> pditc;
        }

        /// <summary>
        /// Needs a non-null ds whose "Table" holds at least one row and a non-null gst_no; calling
        /// Replace on a null gst_no throws NullReferenceException. Every column read by name must
        /// exist, since the DataRow indexer throws ArgumentException for an unknown column. month
        /// and year are formatted, not validated.
        /// </summary>
        internal static ABServiceRetObject GetData(string gst_no, int month, int year, DataSet ds)
        {
            // Success envelope: code 0 and an empty message, returned at the end with both JSON
            // strings set.
            var TmpAbServiceRetObject = new ABServiceRetObject(0, "");

            DataTable dtMonthEnd = ds.Tables["Table"];
            // A missing or empty month-end table ends the call with code 1 and no JSON, before any
            // other table is read.
            if (dtMonthEnd == null || dtMonthEnd.Rows.Count <= 0)
                return new ABServiceRetObject(1, "Data does not exist with given criteria");

            // Both tables are optional; a null table just leaves the matching lists empty.
            DataTable dtDataInterity = ds.Tables["Table2"];
            DataTable dtOffset = ds.Tables["Table3"];

            // Only the first row is used; any further rows in "Table" are ignored.
            DataRow drMonthEnd = dtMonthEnd.Rows[0];
            Save objSave = new Save();
            // Removes quotes anywhere in the text, e.g. "'AB12'" becomes "AB12".
            objSave.gstin = gst_no.Replace("'", "");
            // Month 4 becomes "04" and the year is appended in its plain ToString form, so a
            // four-digit year gives a six-character period in MMYYYY order.
            objSave.ret_period = month.ToString("D2") + year.ToString();
            // Table 3.1 mapping: column prefixes _31A, _31B, _31C, _31D and _31E fill osup_det,
            // osup_zero, osup_nil_exmp, isup_rev and osup_nongst, each with Taxable, IGST, CGST,
            // SGST and Cess.
            objSave.sup_details.osup_det.txval = LANRERIAConvert.ToDouble(drMonthEnd["_31A_Taxable"]);
            objSave.sup_details.osup_det.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_31A_IGST"]);
            objSave.sup_details.osup_det.camt = LANRERIAConvert.ToDouble(drMonthEnd["_31A_CGST"]);
            objSave.sup_details.osup_det.samt = LANRERIAConvert.ToDouble(drMonthEnd["_31A_SGST"]);
            objSave.sup_details.osup_det.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_31A_Cess"]);
            objSave.sup_details.osup_zero.txval = LANRERIAConvert.ToDouble(drMonthEnd["_31B_Taxable"]);
            objSave.sup_details.osup_zero.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_31B_IGST"]);
            objSave.sup_details.osup_zero.camt = LANRERIAConvert.ToDouble(drMonthEnd["_31B_CGST"]);
            objSave.sup_details.osup_zero.samt = LANRERIAConvert.ToDouble(drMonthEnd["_31B_SGST"]);
            objSave.sup_details.osup_zero.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_31B_Cess"]);
            objSave.sup_details.osup_nil_exmp.txval = LANRERIAConvert.ToDouble(drMonthEnd["_31C_Taxable"]);
            objSave.sup_details.osup_nil_exmp.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_31C_IGST"]);
            objSave.sup_details.osup_nil_exmp.camt = LANRERIAConvert.ToDouble(drMonthEnd["_31C_CGST"]);
            objSave.sup_details.osup_nil_exmp.samt = LANRERIAConvert.ToDouble(drMonthEnd["_31C_SGST"]);
            objSave.sup_details.osup_nil_exmp.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_31C_Cess"]);
            objSave.sup_details.isup_rev.txval = LANRERIAConvert.ToDouble(drMonthEnd["_31D_Taxable"]);
            objSave.sup_details.isup_rev.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_31D_IGST"]);
            objSave.sup_details.isup_rev.camt = LANRERIAConvert.ToDouble(drMonthEnd["_31D_CGST"]);
            objSave.sup_details.isup_rev.samt = LANRERIAConvert.ToDouble(drMonthEnd["_31D_SGST"]);
            objSave.sup_details.isup_rev.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_31D_Cess"]);
            objSave.sup_details.osup_nongst.txval = LANRERIAConvert.ToDouble(drMonthEnd["_31E_Taxable"]);
            objSave.sup_details.osup_nongst.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_31E_IGST"]);
            objSave.sup_details.osup_nongst.camt = LANRERIAConvert.ToDouble(drMonthEnd["_31E_CGST"]);
            objSave.sup_details.osup_nongst.samt = LANRERIAConvert.ToDouble(drMonthEnd["_31E_SGST"]);
            objSave.sup_details.osup_nongst.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_31E_Cess"]);

            // Assigned here because SupplyInter32 has no constructor; they are non-null even when
            // "Table2" is absent, so the JSON carries empty lists rather than nulls.
            objSave.inter_sup.unreg_details = new List<Save.SupplyInter32.Detail>();
            objSave.inter_sup.comp_details = new List<Save.SupplyInter32.Detail>();
            objSave.inter_sup.uin_details = new List<Save.SupplyInter32.Detail>();

            if (dtDataInterity != null)
            {
                foreach (DataRow drDataInterity in dtDataInterity.Rows)
                {
                    // A fresh Detail per row keeps each list entry independent.
                    Save.SupplyInter32.Detail otDetail = new Save.SupplyInter32.Detail();
                    otDetail.txval = LANRERIAConvert.ToDouble(drDataInterity["taxable"]);
                    otDetail.iamt = LANRERIAConvert.ToDouble(drDataInterity["tax_amount"]);
                    // The state name from the row is converted to a numeric code by ToStateCode
                    // and padded to two digits.
                    otDetail.pos = LANRERIAConvert.ToStateCode(LANRERIAConvert.ToString(drDataInterity["state_name"])).ToString("D2");

                    // Exact, case-sensitive text match against three fixed labels; a row whose
                    // nature matches none of them is built but added to no list, so it is dropped
                    // without notice.
                    if (LANRERIAConvert.ToString(drDataInterity["nature"]) == "Supplies made to Unregistered Person")
                    {
                        objSave.inter_sup.unreg_details.Add(otDetail);
                    }
                    else if (LANRERIAConvert.ToString(drDataInterity["nature"]) == "Supplies made to Composition Taxable Person")
                    {
                        objSave.inter_sup.comp_details.Add(otDetail);
                    }
                    else if (LANRERIAConvert.ToString(drDataInterity["nature"]) == "Supplies made to UIN Holders")
                    {
                        objSave.inter_sup.uin_details.Add(otDetail);
                    }
                }
            }
            // One variable is reused, but a new instance is created before every Add; reusing one
            // object would make every list entry point to the same values, those of the last row
            // set.
            Save.EligibleITC4.Detail objItcDetail;

            // itc_avl gets five rows in order, from columns _4A1 to _4A5, tagged IMPG, IMPS, ISRC,
            // ISD and OTH.
            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A1_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4A1_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4A1_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A1_Cess"]);
            objItcDetail.ty = "IMPG";
            objSave.itc_elg.itc_avl.Add(objItcDetail);

            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A2_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4A2_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4A2_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A2_Cess"]);
            objItcDetail.ty = "IMPS";
            objSave.itc_elg.itc_avl.Add(objItcDetail);

            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A3_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4A3_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4A3_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A3_Cess"]);
            objItcDetail.ty = "ISRC";
            objSave.itc_elg.itc_avl.Add(objItcDetail);

            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A4_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4A4_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4A4_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A4_Cess"]);
            objItcDetail.ty = "ISD";
            objSave.itc_elg.itc_avl.Add(objItcDetail);

            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A5_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4A5_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4A5_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4A5_Cess"]);
            objItcDetail.ty = "OTH";
            objSave.itc_elg.itc_avl.Add(objItcDetail);

            // itc_rev gets two rows from _4B1 and _4B2, tagged RUL and OTH.
            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4B1_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4B1_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4B1_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4B1_Cess"]);
            objItcDetail.ty = "RUL";
            objSave.itc_elg.itc_rev.Add(objItcDetail);

            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4B2_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4B2_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4B2_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4B2_Cess"]);
            objItcDetail.ty = "OTH";
            objSave.itc_elg.itc_rev.Add(objItcDetail);

            // Net credit is copied from the _4C columns as stored; changing the itc_avl or itc_rev
            // values above does not change these totals.
            objSave.itc_elg.itc_net.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4C_IGST"]);
            objSave.itc_elg.itc_net.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4C_CGST"]);
            objSave.itc_elg.itc_net.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4C_SGST"]);
            objSave.itc_elg.itc_net.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4C_Cess"]);

            // itc_inelg gets two rows from _4D1 and _4D2, tagged RUL and OTH.
            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4D1_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4D1_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4D1_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4D1_Cess"]);
            objItcDetail.ty = "RUL";
            objSave.itc_elg.itc_inelg.Add(objItcDetail);

            objItcDetail = new Save.EligibleITC4.Detail();
            objItcDetail.iamt = LANRERIAConvert.ToDouble(drMonthEnd["_4D2_IGST"]);
            objItcDetail.camt = LANRERIAConvert.ToDouble(drMonthEnd["_4D2_CGST"]);
            objItcDetail.samt = LANRERIAConvert.ToDouble(drMonthEnd["_4D2_SGST"]);
            objItcDetail.csamt = LANRERIAConvert.ToDouble(drMonthEnd["_4D2_Cess"]);
            objItcDetail.ty = "OTH";
            objSave.itc_elg.itc_inelg.Add(objItcDetail);
            //---------------------------------------
            Save.InwardSupplyDetail5.Detail objISupDetail;

            // Table 5 gives two rows: _5A columns as "GST" and _5B columns as "NONGST", each split
            // into inter and intra amounts.
            objISupDetail = new Save.InwardSupplyDetail5.Detail();
            objISupDetail.inter = LANRERIAConvert.ToDouble(drMonthEnd["_5A_InterState"]);
            objISupDetail.intra = LANRERIAConvert.ToDouble(drMonthEnd["_5A_IntraState"]);
            objISupDetail.ty = "GST";
            objSave.inward_sup.isup_details.Add(objISupDetail);

            objISupDetail = new Save.InwardSupplyDetail5.Detail();
            objISupDetail.inter = LANRERIAConvert.ToDouble(drMonthEnd["_5B_InterState"]);
            objISupDetail.intra = LANRERIAConvert.ToDouble(drMonthEnd["_5B_IntraState"]);
            objISupDetail.ty = "NONGST";
            objSave.inward_sup.isup_details.Add(objISupDetail);

            // Interest is always sent as zero, whatever the data holds; the late fee part carries
            // no values at all.
            objSave.intr_ltfee.intr_details.iamt = 0;
            objSave.intr_ltfee.intr_details.camt = 0;
            objSave.intr_ltfee.intr_details.samt = 0;
            objSave.intr_ltfee.intr_details.csamt = 0;

            // Both lists start empty so the payload has lists even when "Table3" is null or has no
            // rows.
            OffSet objOffSet = new OffSet();
            objOffSet.pdcash = new List<OffSet.PaidByCash>();
            objOffSet.pditc = new List<OffSet.PaidByCreditITC>();
            if (dtOffset != null)
            {
                // Each row yields exactly one cash entry and one credit entry, whether or not its
                // Description matches a known head.
                foreach (DataRow drDataInterity in dtOffset.Rows)
                {
                    var objPaidbyCash = new OffSet.PaidByCash();
                    var objPaidbyCredit = new OffSet.PaidByCreditITC();
                    // Description decides the tax head by exact, case-sensitive match; an
                    // unmatched description still adds a pair of entries whose amounts are all 0
                    // and whose trans_typ is that description.
                    objPaidbyCash.trans_typ = LANRERIAConvert.ToString(drDataInterity["Description"]);
                    objPaidbyCash.liab_ldg_id = "??";
                    if (objPaidbyCash.trans_typ == "Integrated Tax")
                    {
                        // Integrated Tax reads paid_in_cash and interest but not late_fee, and
                        // takes credit from the integrated, central and state columns.
                        objPaidbyCash.ipd = LANRERIAConvert.ToDouble(drDataInterity["paid_in_cash"]);
                        objPaidbyCash.i_intrpd = LANRERIAConvert.ToDouble(drDataInterity["interest"]);
                        objPaidbyCredit.i_pdi = LANRERIAConvert.ToDouble(drDataInterity["itc_integrated_tax"]);
                        objPaidbyCredit.i_pdc = LANRERIAConvert.ToDouble(drDataInterity["itc_central_tax"]);
                        objPaidbyCredit.i_pds = LANRERIAConvert.ToDouble(drDataInterity["itc_state_tax"]);
                    }
                    else if (objPaidbyCash.trans_typ == "Central Tax")
                    {
                        // Central Tax also reads late_fee, and takes credit only from the
                        // integrated and central columns.
                        objPaidbyCash.cpd = LANRERIAConvert.ToDouble(drDataInterity["paid_in_cash"]);
                        objPaidbyCash.c_intrpd = LANRERIAConvert.ToDouble(drDataInterity["interest"]);
                        objPaidbyCash.c_lfeepd = LANRERIAConvert.ToDouble(drDataInterity["late_fee"]);
                        objPaidbyCredit.c_pdi = LANRERIAConvert.ToDouble(drDataInterity["itc_integrated_tax"]);
                        objPaidbyCredit.c_pdc = LANRERIAConvert.ToDouble(drDataInterity["itc_central_tax"]);
                    }
                    else if (objPaidbyCash.trans_typ == "State/UT Tax")
                    {
                        // State/UT Tax reads late_fee too, and takes credit only from the
                        // integrated and state columns.
                        objPaidbyCash.spd = LANRERIAConvert.ToDouble(drDataInterity["paid_in_cash"]);
                        objPaidbyCash.s_intrpd = LANRERIAConvert.ToDouble(drDataInterity["interest"]);
                        objPaidbyCash.s_lfeepd = LANRERIAConvert.ToDouble(drDataInterity["late_fee"]);
                        objPaidbyCredit.s_pdi = LANRERIAConvert.ToDouble(drDataInterity["itc_integrated_tax"]);
                        objPaidbyCredit.s_pds = LANRERIAConvert.ToDouble(drDataInterity["itc_state_tax"]);
                    }
                    else if (objPaidbyCash.trans_typ == "Cess")
                    {
                        // Cess reads cash and interest, with credit only from itc_cess.
                        objPaidbyCash.cspd = LANRERIAConvert.ToDouble(drDataInterity["paid_in_cash"]);
                        objPaidbyCash.cs_intrpd = LANRERIAConvert.ToDouble(drDataInterity["interest"]);
                        objPaidbyCredit.cs_pdcs = LANRERIAConvert.ToDouble(drDataInterity["itc_cess"]);
                    }
                    // Appending both entries on every row keeps pdcash and pditc index-aligned.
                    objOffSet.pdcash.Add(objPaidbyCash);
                    objOffSet.pditc.Add(objPaidbyCredit);
                }
            }
            
            // Save goes to JsonDataTable and OffSet to JsonDataTableExtn; ReturnCode stays 0, and
            // the other envelope fields keep their defaults.
            TmpAbServiceRetObject.JsonDataTable = LANRERIAConvert.ClassToJson(objSave);
            TmpAbServiceRetObject.JsonDataTableExtn = LANRERIAConvert.ClassToJson(objOffSet);
            return TmpAbServiceRetObject;
        }
    }
}
