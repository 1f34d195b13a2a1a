/*
 * Declares the data-contract tree that GSTNUpload's section members are built from. Grouping
 * classes such as b2b, b2cl, cdnr and exp each hold a list of documents, each document holds a
 * list of items, and items usually wrap a detail object of doubles; b2cs, cdnur and hsn_data are
 * flatter rows. Every constructor creates its child lists or detail objects, so a new tree can be
 * filled with Add calls and no null checks. Member names are written as declared, so renaming a
 * field changes its serialized key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ObmeNia
{
    /// <summary>
    /// Groups documents under one ctin value. DataContractSerializer emits these unordered members
    /// alphabetically, so ctin comes before inv.
    /// </summary>
    [DataContract]
    public class b2b
    {
        [DataMember]
        public string ctin;
        [DataMember]
        public List<b2b_inv> inv;

        /// <summary>
        /// DataContractSerializer does not run this constructor when reading, so a deserialized b2b
        /// with no inv element keeps inv null. Newtonsoft.Json does call a public parameterless
        /// constructor, so under it inv starts as an empty list.
        /// </summary>
        public b2b()
        {
            inv = new List<b2b_inv>();
        }
    }
    [DataContract]
    public class b2b_inv
    {
        /// <summary>
        /// DataContractSerializer writes these members alphabetically (idt, inum, inv_typ, itms,
        /// pos, rchrg, val), not in declaration order.
        /// </summary>
        [DataMember]
        public string inum;
        [DataMember]
        public string idt;
        [DataMember]
        public double val;
        [DataMember]
        public string pos;
        [DataMember]
        public string rchrg;
        [DataMember]
        public string inv_typ;
        [DataMember]
        public List<b2b_inv_itms> itms;

        public b2b_inv()
        {
            itms = new List<b2b_inv_itms>();
        }
    }
    [DataContract]
    public class b2b_inv_itms
    {
        /// <summary>
        /// An item has only two members, num and itm_det, so all of the item's amounts live in the
        /// detail object.
        /// </summary>
        [DataMember]
        public int num;
        [DataMember]
        public b2b_inv_itms_detail itm_det;

        public b2b_inv_itms()
        {
            itm_det = new b2b_inv_itms_detail();
        }
    }
    [DataContract]
    public class b2b_inv_itms_detail
    {
        [DataMember]
        public double txval;
        [DataMember]
        public double rt;
        /// <summary>
        /// IsRequired = false only matters on read: a missing iamt, camt or samt deserializes as
        /// 0.0. EmitDefaultValue stays at true, so a zero is still written rather than left out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember]
        public double csamt;
    }
    /// <summary>
    /// Same shape as b2b, except that documents are grouped by pos instead of ctin. Each document
    /// carries etin and has no pos, rchrg or inv_typ of its own.
    /// </summary>
    [DataContract]
    public class b2cl
    {
        [DataMember]
        public string pos;
        [DataMember]
        public List<b2cl_inv> inv;

        public b2cl()
        {
            inv = new List<b2cl_inv>();
        }
    }
    [DataContract]
    public class b2cl_inv
    {
        [DataMember]
        public string etin;
        [DataMember]
        public string inum;
        [DataMember]
        public string idt;
        [DataMember]
        public double val;
        [DataMember]
        public List<b2cl_inv_itms> itms;

        public b2cl_inv()
        {
            itms = new List<b2cl_inv_itms>();
        }
    }
    [DataContract]
    public class b2cl_inv_itms
    {
        [DataMember]
        public int num;
        [DataMember]
        public b2cl_inv_itms_detail itm_det;

        public b2cl_inv_itms()
        {
            itm_det = new b2cl_inv_itms_detail();
        }
    }
    /// <summary>
    /// Field for field, this matches b2b_inv_itms_detail, but it is a separate type, so a change to
    /// one is not picked up by the other.
    /// </summary>
    [DataContract]
    public class b2cl_inv_itms_detail
    {
        [DataMember]
        public double txval;
        [DataMember]
        public double rt;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember]
        public double csamt;
    }
    /// <summary>
    /// A flat row with no nested list: rate, amounts and place fields sit directly on the object,
    /// and GSTNUpload holds these rows as a plain list.
    /// </summary>
    [DataContract]
    public class b2cs
    {
        [DataMember]
        public string sply_ty;
        [DataMember]
        public double rt;
        [DataMember]
        public string typ;
        [DataMember]
        public string etin;
        [DataMember]
        public string pos;
        [DataMember]
        public double txval;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember]
        public double csamt;
    }
    /// <summary>
    /// Groups documents by exp_typ. Unlike b2b, these documents hold their items directly as
    /// exp_inv_itms, with no num or itm_det wrapper.
    /// </summary>
    [DataContract]
    public class exp
    {
        [DataMember]
        public string exp_typ;
        [DataMember]
        public List<exp_inv> inv;

        public exp()
        {
            inv = new List<exp_inv>();
        }
    }
    [DataContract]
    public class exp_inv
    {
        [DataMember]
        public string inum;
        [DataMember]
        public string idt;
        [DataMember]
        public double val;
        [DataMember]
        public string sbpcode;
        /// <summary>
        /// sbnum is an int while inum and sbdt are strings, so a value with leading zeros or
        /// non-digit characters cannot be stored in sbnum.
        /// </summary>
        [DataMember]
        public int sbnum;
        [DataMember]
        public string sbdt;
        [DataMember]
        public List<exp_inv_itms> itms;

        public exp_inv()
        {
            itms = new List<exp_inv_itms>();
        }
    }
    [DataContract]
    public class exp_inv_itms
    {
        [DataMember]
        public double txval;
        [DataMember]
        public double rt;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember(IsRequired = false)]
        public double csamt;
    }
    /// <summary>
    /// at and txpd have identical member lists (pos, sply_ty, and items of rt, ad_amt and four
    /// amounts) but are separate types stored under separate keys in GSTNUpload.
    /// </summary>
    [DataContract]
    public class at
    {
        [DataMember]
        public string pos;
        [DataMember]
        public string sply_ty;
        [DataMember]
        public List<at_itms> itms;

        public at()
        {
            itms = new List<at_itms>();
        }
    }
    [DataContract]
    public class at_itms
    {
        [DataMember]
        public double rt;
        [DataMember]
        public double ad_amt;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember]
        public double csamt;
    }
    /// <summary>
    /// Groups notes by ctin, mirroring b2b. Each note carries ntty and val plus a numbered item
    /// list.
    /// </summary>
    [DataContract]
    public class cdnr
    {
        [DataMember]
        public string ctin;
        [DataMember]
        public List<cdnr_nt> nt;

        public cdnr()
        {
            nt = new List<cdnr_nt>();
        }
    }
    [DataContract]
    public class cdnr_nt
    {
        [DataMember]
        public string nt_num;
        [DataMember]
        public string nt_dt;
        [DataMember]
        public string pos;
        [DataMember]
        public string rchrg;
        [DataMember]
        public string inv_typ;
        [DataMember]
        public string ntty;
        [DataMember]
        public double val;
        [DataMember]
        public List<cdnr_nt_itms> itms;

        public cdnr_nt()
        {
            itms = new List<cdnr_nt_itms>();
        }
    }
    [DataContract]
    public class cdnr_nt_itms
    {
        [DataMember]
        public int num;
        [DataMember]
        public cdnr_nt_itms_itm_det itm_det;

        public cdnr_nt_itms()
        {
            itm_det = new cdnr_nt_itms_itm_det();
        }
    }
    [DataContract]
    public class cdnr_nt_itms_itm_det
    {
        [DataMember]
        public double txval;
        [DataMember]
        public double rt;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember(IsRequired = false)]
        public double csamt;
    }
    /// <summary>
    /// Unlike cdnr, each entry is a single flat note with no ctin grouping. Its type field is
    /// spelled inv_type, so its serialized key differs from cdnr_nt.inv_typ.
    /// </summary>
    [DataContract]
    public class cdnur
    {
        [DataMember]
        public string nt_num;
        [DataMember]
        public string nt_dt;
        [DataMember]
        public string inum;
        [DataMember]
        public string ntty;
        [DataMember]
        public string rsn;
        [DataMember]
        public string idt;
        [DataMember]
        public double val;
        [DataMember]
        public string p_gst;
        [DataMember]
        public string typ;
        [DataMember]
        public string pos;
        [DataMember]
        public string rchrg;
        [DataMember]
        public string inv_type;
        [DataMember]
        public List<cdnur_itms> itms;

        public cdnur()
        {
            itms = new List<cdnur_itms>();
        }
    }
    [DataContract]
    public class cdnur_itms
    {
        [DataMember]
        public int num;
        [DataMember]
        public cdnur_itms_itm_det itm_det;

        public cdnur_itms()
        {
            itm_det = new cdnur_itms_itm_det();
        }
    }
    [DataContract]
    public class cdnur_itms_itm_det
    {
        /// <summary>
        /// JsonProperty Order fixes the Newtonsoft.Json key order as txval, rt, iamt, camt, samt,
        /// csamt. No other detail class sets this. DataContractSerializer ignores JsonProperty and
        /// still sorts these members alphabetically.
        /// </summary>
        [JsonProperty(Order = 1)]
        [DataMember]
        public double txval;
        [JsonProperty(Order = 2)]
        [DataMember]
        public double rt;
        [JsonProperty(Order = 3)]
        [DataMember(IsRequired = false)]
        public double iamt;
        [JsonProperty(Order = 4)]
        [DataMember(IsRequired = false)]
        public double camt;
        [JsonProperty(Order = 5)]
        [DataMember(IsRequired = false)]
        public double samt;
        [JsonProperty(Order = 6)]
        [DataMember]
        public double csamt;
    }
    /// <summary>
    /// Wraps a single list in the data member, so the upload holds one hsn object with its rows
    /// under data, while the other sections are held in GSTNUpload as lists.
    /// </summary>
    [DataContract]
    public class hsn
    {
        [DataMember]
        public List<hsn_data> data;

        public hsn()
        {
            data = new List<hsn_data>();
        }
    }
    [DataContract]
    public class hsn_data
    {
        /// <summary>
        /// Pairs identifying and quantity members (num, hsn_sc, desc, uqc, qty) with the same
        /// amount set as the item details, but has no rt member.
        /// </summary>
        [DataMember]
        public int num;
        [DataMember]
        public string hsn_sc;
        [DataMember]
        public string desc;
        [DataMember]
        public string uqc;
        [DataMember]
        public double qty;
        [DataMember]
        public double txval;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember]
        public double csamt;
    }
    [DataContract]
    public class txpd
    {
        [DataMember]
        public string pos;
        [DataMember]
        public string sply_ty;
        [DataMember]
        public List<txpd_itms> itms;

        public txpd()
        {
            itms = new List<txpd_itms>();
        }
    }
    [DataContract]
    public class txpd_itms
    {
        [DataMember]
        public double rt;
        [DataMember]
        public double ad_amt;
        [DataMember(IsRequired = false)]
        public double iamt;
        [DataMember(IsRequired = false)]
        public double camt;
        [DataMember(IsRequired = false)]
        public double samt;
        [DataMember]
        public double csamt;
    }

}
