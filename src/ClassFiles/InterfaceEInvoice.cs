/*
 * Plain data-contract classes describe an invoice upload document. EInvoiceUploadMain is the root;
 * it holds one instance of each header section class, a list of item details, a list of
 * additional-document entries and a reference section that itself nests two lists and one period
 * object. No method here fills or reads values: a caller sets the public fields and a
 * data-contract serializer turns the tree into XML or JSON. Only members marked with
 * DataMemberAttribute are written, and the constructors create every nested section and list, so a
 * freshly built root has no null sections.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Root of the serialized tree. Members with an Order are written in ascending Order. Members
    /// with no Order (Irn, EwbDtls, AddlDocDtls) come before all of them, sorted by name. The gaps
    /// in the numbering (no 2 or 13) do not change the output.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadMain
    {
        /// <summary>
        /// Has no DataMemberAttribute, so the serializer neither writes nor reads it; the value
        /// exists only on the in-memory object.
        /// </summary>
        public string bill_id;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string Version;
        /// <summary>
        /// IsRequired = false is the attribute's default, so this acts like a plain member; a null
        /// Irn is still written, as null, because EmitDefaultValue stays true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Irn;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public EInvoiceUploadTranDtls TranDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public EInvoiceUploadDocDtls DocDtls;
        /// <summary>
        /// Marked optional, but the constructor always assigns a new instance. ExpDtls is therefore
        /// written with null strings and a zero ExpDuty unless a caller replaces it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5, IsRequired = false)]
        public EInvoiceUploadExpDtls ExpDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public EInvoiceUploadSellerDtls SellerDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public EInvoiceUploadBuyerDtls BuyerDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8, IsRequired = false)]
        public EInvoiceUploadDispatchDtls DispDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9, IsRequired = false)]
        public EInvoiceUploadShipDtls ShipDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public EInvoiceUploadValDtls ValDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11, IsRequired = false)]
        public EInvoiceUploadPayDtls PayDtls;
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12, IsRequired = false)]
        public EInvoiceUploadRefDtls RefDtls;
      
        /// <summary>
        /// Starts empty; each item a caller adds becomes one element of the serialized list, in
        /// insertion order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public List<EInvoiceUploadItemDetail> ItemList;
        /// <summary>
        /// Written ahead of the numbered members because it has no Order; the constructor fills it
        /// with an empty instance, so it appears with default field values unless replaced.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public EInvoiceUploadEwbDtls EwbDtls;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<EInvoiceUploadRefAddlDocDtls> AddlDocDtls;


        
        /// <summary>
        /// Creates every section and both lists up front, so callers can assign nested fields such
        /// as DocDtls.No without null checks; Version, Irn and bill_id stay null.
        /// </summary>
        public EInvoiceUploadMain()
        {
            TranDtls = new EInvoiceUploadTranDtls();
            DocDtls = new EInvoiceUploadDocDtls();
            ExpDtls = new EInvoiceUploadExpDtls();
            SellerDtls = new EInvoiceUploadSellerDtls();
            BuyerDtls = new EInvoiceUploadBuyerDtls();
            DispDtls = new EInvoiceUploadDispatchDtls();
            ShipDtls = new EInvoiceUploadShipDtls();
            ValDtls = new EInvoiceUploadValDtls();
            PayDtls = new EInvoiceUploadPayDtls();
            RefDtls = new EInvoiceUploadRefDtls();
            ItemList = new List<EInvoiceUploadItemDetail> ();
            AddlDocDtls = new List<EInvoiceUploadRefAddlDocDtls> ();
            EwbDtls = new EInvoiceUploadEwbDtls(); 
            
        }
    }
    /// <summary>
    /// Like every nested class here, its members have no Order, so they are written sorted by name
    /// rather than in declaration order. All five are strings, so any code or flag goes out exactly
    /// as the caller set it, and unset ones as null.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadTranDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TaxSch;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SupTyp;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string RegRev;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EcmGstin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string IgstOnIntra;
    }
    /// <summary>
    /// Dt is a string, so the date text must already be in its final format; nothing here formats
    /// or checks it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadDocDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Typ;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string No;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Dt;
    }
    /// <summary>
    /// Distance is the only numeric member; as a double it is written as 0 when unset, while every
    /// string member is written as null.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadEwbDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TransId;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TransName;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TransMode;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double Distance;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TransDocNo;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TransDocDt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string VehNo;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string VehType;
    }
    /// <summary>
    /// ExpDuty is a double and defaults to 0; the remaining export fields are text.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadExpDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ShipBNo;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ShipBDt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CntCode;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ForCur;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Port;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string RefClm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double ExpDuty;

    }
    /// <summary>
    /// Pin is an int, so an unset pin is written as 0 rather than null; every other seller field is
    /// text.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadSellerDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr1;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr2;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Gstin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TrdNm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string LglNm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Loc;
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Pin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Stcd;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Em;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Ph;
    }
    /// <summary>
    /// Shares the address fields of the seller and buyer shapes but has only Nm for a name and no
    /// Gstin, Em or Ph.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadDispatchDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr1;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr2;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Loc;
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Pin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Stcd;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Nm;
    }
    /// <summary>
    /// Seller shape plus Pos; Pin again defaults to 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadBuyerDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr1;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr2;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Gstin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Pos;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TrdNm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string LglNm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Loc;
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Pin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Stcd;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Em;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Ph;
    }
    /// <summary>
    /// Address section without Em and Ph, but with Gstin, unlike the dispatch section.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadShipDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr1;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Addr2;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Gstin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TrdNm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string LglNm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Loc;
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Pin;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Stcd;
    }
    /// <summary>
    /// All amounts are doubles that default to 0, so every total is written even when none is set.
    /// Nothing here computes one member from the others or from ItemList; the caller must keep them
    /// consistent with the items.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadValDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public double AssVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double CgstVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double SgstVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double IgstVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double CesVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double TotInvVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double TotInvValFc;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double RndOffAmt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double StCesVal;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double Discount;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double OthChrg;

    }
    /// <summary>
    /// CrDay is an int, and PaymtDue and PaidAmt are doubles, each written as 0 when unset; the
    /// remaining fields are free text.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadPayDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string AcctDet;
        [System.Runtime.Serialization.DataMemberAttribute]
        public int CrDay;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CrTrn;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string DirDr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string FinInsBr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Mode;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Nm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double PaymtDue;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double PaidAmt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PayInstr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PayTerm;
    }

    /// <summary>
    /// Element type of RefDtls.ContrDtls; every reference and its date is a plain string.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadRefDtls_ContrDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string RecAdvRefr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string RecAdvDt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TendRefr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ContrRefr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ExtRefr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ProjRefr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PORefr;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PORefDt;
    }
    /// <summary>
    /// The single period object held by RefDtls; both bounds are strings, and nothing checks that
    /// InvStDt precedes InvEndDt.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadRefDtls_DocPerdDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string InvStDt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string InvEndDt;
    }
    /// <summary>
    /// Element type of the PrecDocDtls list in RefDtls.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadRefDtls_PrecDocDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string InvNo;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string InvDt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string OthRefNo;
    }
    /// <summary>
    /// Element type of the root's AddlDocDtls list; despite its name prefix, RefDtls does not hold
    /// it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadRefAddlDocDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Url;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Docs;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Info;
    }
    /// <summary>
    /// Holds InvRm plus two lists and one object; because the constructor creates all three, a new
    /// instance serializes with empty lists and an empty period object.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadRefDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string InvRm;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<EInvoiceUploadRefDtls_PrecDocDtls> PrecDocDtls;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public EInvoiceUploadRefDtls_DocPerdDtls DocPerdDtls;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<EInvoiceUploadRefDtls_ContrDtls> ContrDtls;

        /// <summary>
        /// Pre-creating the members lets a caller call PrecDocDtls.Add or set DocPerdDtls fields
        /// directly.
        /// </summary>
        public EInvoiceUploadRefDtls()
        {
            PrecDocDtls = new List<EInvoiceUploadRefDtls_PrecDocDtls>();
            DocPerdDtls = new EInvoiceUploadRefDtls_DocPerdDtls();
            ContrDtls = new List<EInvoiceUploadRefDtls_ContrDtls>();
        }
    }
    /// <summary>
    /// All three members are strings.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadItemDetail_BchDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Nm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ExpDt;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string WrDt;
    }
    /// <summary>
    /// A name and value pair, both strings.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EInvoiceUploadItemDetail_AttribDtls
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Nm;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Val;
    }
}
