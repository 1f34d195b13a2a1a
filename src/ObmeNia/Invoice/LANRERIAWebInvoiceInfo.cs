/*
 * Holds one invoice-style document (a header, party, billing, logistic and extra-info objects,
 * plus lists of tender, item, bill adjustment and provisional expense rows) and turns it into the
 * inputs that separate save and lookup steps take. The constructor gives a new instance non-null
 * nested objects and empty lists. SetDefaultValuesAndCleanData restores that state after
 * deserialization and cascades cleanup into every nested object and row. IsValid checks the
 * header, branches and rows and returns the first failure. The InputFor_ methods copy ids and
 * values out of CommonInfo and the other members without null checks, so they depend on the
 * cleanup having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ObmeNia;

namespace ObmeNia
{
#region LANRERIAWebInvoiceInfo --------------------------------------------------------------------------------------------

    /// <summary>
    /// Only fields marked DataMember take part in data contract serialization; a
    /// DataContractSerializer does not run the constructor, so members absent from the payload stay
    /// null until SetDefaultValuesAndCleanData fills them.
    /// </summary>
    [DataContract]
    public class LANRERIAWebInvoiceInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Godown;
        [DataMember]
        public IDName ToGodown;   
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName Currency;
        /// <summary>
        /// A zero rate is turned into 1 by SetDefaultValuesAndCleanData; the value is passed
        /// unchanged into the bill outstanding, tender, TDS and document detail inputs.
        /// </summary>
        [DataMember]
        public double ConvRate;
        [DataMember]
        public IDName Brand;
        [DataMember]
        public IDName ToBranch;
        [DataMember]
        public LANRERIAPayType CashCredit;
        [DataMember]
        public InvoiceType MultiPartType;
        /// <summary>
        /// Not read by this class itself; it is only handed on to the linkage input by
        /// InputFor_SaveInLinkage.
        /// </summary>
        [DataMember]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        [DataMember]
        public IDName Employee;
        /// <summary>
        /// Kept as a plain int here: InputFor_UpdateTaxInfoAsPerGST passes it as is, while
        /// InputFor_SaveInSecondarySales casts it to SalesGSTType.
        /// </summary>
        [DataMember]
        public int GSTType;
        [DataMember]
        public bool RCMApplicable;
        [DataMember]
        public LANRERIAReasonForIssueNote CreditNoteReason;
        [DataMember]
        public LANRERIAWebBillingCharges BillingInfo;
        [DataMember]
        public LANRERIAWebPartyDocInfo PartyInfo;
        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;
        [DataMember]
        public LANRERIAInventoryDocPostingGL DocumentPostingGL;
        [DataMember]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
        [DataMember]
        public LANRERIAWebTDSInfo TDSInfo;

        /// <summary>
        /// Row lists; the constructor and the cleanup both make them empty lists rather than null,
        /// so loops over them do not need a null guard once cleanup has run.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebTenderDetail> TenderDetail;
        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;
        [DataMember]
        public List<LANRERIAWebBillAdjustmentDetail> BillAdjustmentDetail;
        [DataMember]
        public List<LANRERIAWebProvisionalExpenseInfo> ProvisionalExpenseList;
        

        /// <summary>
        /// Creates empty IDName holders and nested info objects so callers can assign, for example,
        /// Party.id straight away without allocating the holder first.
        /// </summary>
        public LANRERIAWebInvoiceInfo()
        {
            this.Godown = new IDName();
            this.ToGodown = new IDName();
            this.ToBranch = new IDName();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.Currency = new IDName();
            this.Brand = new IDName();
            this.Employee = new IDName();

            this.BillingInfo = new LANRERIAWebBillingCharges();
            this.PartyInfo = new LANRERIAWebPartyDocInfo();
            this.LogisticInfo = new LANRERIAWebLogisticInfo();
            this.DocumentUDF = new LANRERIAWebDocumentUDF();
            this.DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            this.DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            this.TenderDetail = new List<LANRERIAWebTenderDetail>();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebDocItemDetail>();
            this.BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();
            this.TDSInfo = new LANRERIAWebTDSInfo();
            this.ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();

        }

        /// <summary>
        /// Replaces each null member with a new empty instance, then asks each nested object and
        /// each list row to clean itself. After it returns, the InputFor_ methods can dereference
        /// these members safely. A null row inside a list is not replaced, only the list itself.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Godown == null){this.Godown = new IDName();}
            if (this.ToGodown == null){this.ToGodown = new IDName();}
            if (this.ToBranch == null){this.ToBranch = new IDName();}
            if (this.Party == null){this.Party = new IDName();}
            if (this.SubParty == null){this.SubParty = new IDName();}
            if (this.Currency == null){this.Currency = new IDName();}
            if (this.Brand == null){this.Brand = new IDName();}
            if (this.Employee == null){this.Employee = new IDName();}
            if (this.BillingInfo == null){this.BillingInfo = new LANRERIAWebBillingCharges();}
            this.BillingInfo.SetDefaultValuesAndCleanData();
            if (this.PartyInfo == null){this.PartyInfo = new LANRERIAWebPartyDocInfo();}
            this.PartyInfo.SetDefaultValuesAndCleanData();
            if (this.LogisticInfo == null){this.LogisticInfo = new LANRERIAWebLogisticInfo();}
            this.LogisticInfo.SetDefaultValuesAndCleanData();
            if (this.DocumentUDF == null){this.DocumentUDF = new LANRERIAWebDocumentUDF();}
            this.DocumentUDF.SetDefaultValuesAndCleanData();
            if (this.DocumentPostingGL == null){this.DocumentPostingGL = new LANRERIAInventoryDocPostingGL();}
            this.DocumentPostingGL.SetDefaultValuesAndCleanData();
            if (this.DocumentExtraInfo == null){this.DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();}
            this.DocumentExtraInfo.SetDefaultValuesAndCleanData();

            if (this.TenderDetail == null){this.TenderDetail = new List<LANRERIAWebTenderDetail>();}
            foreach (LANRERIAWebTenderDetail dt in this.TenderDetail){dt.SetDefaultValuesAndCleanData();}

            if (this.CommonInfo == null){this.CommonInfo = new LANRERIAWebTransactionCommonInfo();}
            this.CommonInfo.SetDefaultValuesAndCleanData(); //be sure to call this method after setting other values

            if (this.Detail == null){this.Detail = new List<LANRERIAWebDocItemDetail>();}
            foreach (LANRERIAWebDocItemDetail ds in this.Detail){ds.SetDefaultValuesAndCleanData();}

            if (this.BillAdjustmentDetail == null){this.BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();}
            foreach (LANRERIAWebBillAdjustmentDetail dr in this.BillAdjustmentDetail){dr.SetDefaultValuesAndCleanData();}

            if (this.TDSInfo == null) { this.TDSInfo = new LANRERIAWebTDSInfo(); }
            this.TDSInfo.SetDefaultValuesAndCleanData();

            if (this.ProvisionalExpenseList == null) { this.ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>(); }
            foreach (LANRERIAWebProvisionalExpenseInfo dr in this.ProvisionalExpenseList) { dr.SetDefaultValuesAndCleanData(); }
            // A missing rate deserializes as 0; treating it as 1 keeps the document in its own
            // currency instead of zeroing converted values.
            if(this.ConvRate == 0){this.ConvRate = 1;}

            // Runs after CommonInfo was cleaned above, so VType, VNo and VDate are read in their
            // normalized form. Only purchase debit notes, purchase credit notes and purchase
            // returns take this branch.
            if (CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseDebitNote || CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseCreditNote || CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseReturn)
            {
                // A blank or whitespace reference number falls back to the document's own combined
                // voucher number.
                if(  string.IsNullOrWhiteSpace(CommonInfo.ReferenceNo) == true){this.CommonInfo.ReferenceNo = this.CommonInfo.VNo.CombineVoucherNumber;}
                // A reference date that converts to the database minimum date counts as unset and
                // is replaced by the voucher date.
                if(LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) == LANRERIAConvert.DBMinimumDate){this.CommonInfo.ReferenceDate = this.CommonInfo.VDate;}
            }
            
        }

        /// <summary>
        /// Checks run in a fixed order (header, branch pair, row count, each item row, each
        /// provisional expense row) and the first non-success result is returned as is, so the
        /// caller sees only one error at a time.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // This initial error result is overwritten by the header check on the next line.
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success){ return ret; }

            // Even when the header check succeeded, a result carrying the
            // Party_Document_Already_Exit sub-code is returned at once, so the branch and row
            // checks below are skipped in that case. The codes are compared through their string
            // forms.
            if (ret.ErrorCode.ToString() == LANRERIASubErrorCode.Party_Document_Already_Exit.ToString()){ return ret; }

            // Both branch ids are converted with LANRERIAConvert.ToGuid and compared as Guids, not
            // as raw strings.
            if (LANRERIAConvert.ToGuid(CommonInfo.Branch.id) == LANRERIAConvert.ToGuid(ToBranch.id)){return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Branch can not be same as From Branch");}
            // A null or empty Detail fails with the DetailIsBlank sub-code, which is what lets
            // later methods such as InputFor_VoucherAuthorizationInfo read Detail[0].
            if (Detail == null || Detail.Count <= 0){return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank); }
            
            foreach (LANRERIAWebDocItemDetail dt in Detail)
            {
                ret = dt.IsValid(master_type);
                if (ret.ReturnCode != LANRERIAServiceError.Success){ return ret; }
            }

            // Provisional expenses are optional here: a null list skips this block instead of
            // failing.
            if(ProvisionalExpenseList != null)
            {
                foreach (LANRERIAWebProvisionalExpenseInfo dt in ProvisionalExpenseList)
                {
                    ret = dt.IsValid(master_type);
                    if (ret.ReturnCode != LANRERIAServiceError.Success) { return ret; }
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// All control values come from the header; no other member adds entries.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            LANRERIAInputFor_GetVoucherNumber Inp = new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            return Inp;
        }

        /// <summary>
        /// Builds the authorization input from the header, then overlays party, salesman, godown,
        /// brand, the first row's item group and the bill amount. The approval chain starts at
        /// level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo Inp = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            Inp.Party.id =  Party.id;
            Inp.Salesman.id = PartyInfo.Salesman.id;
            Inp.Godown.id = Godown.id;
            Inp.Brand.id = Brand.id;
            // Only the first row's item group is sent. An empty Detail makes this index throw, so
            // a valid document (at least one row) is expected here.
            Inp.Top1ItemGroup.id = Detail[0].ItemUIProperty.ItemGroup.id;
            // Department, project and remark are always sent blank from this document.
            Inp.Department.id = "";
            Inp.Project.id = "";
            Inp.Remark = "";
            Inp.Amount = BillingInfo.BillAmount;
            Inp.currentLevel = 1;

            return Inp;

        }

        /// <summary>
        /// Collects the voucher identity, party, branch, division, currency and the net amount that
        /// the bill outstanding step records for this document.
        /// </summary>
        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail()
        {
            LANRERIAInputFor_BillOutstandingDetail ret = new LANRERIAInputFor_BillOutstandingDetail();
            ret.VID = this.CommonInfo.ID;
            ret.CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber;
            ret.VType = this.CommonInfo.VType;
            ret.PartyID = this.Party.id;
            ret.SubPartyID = this.SubParty.id;
            ret.VDate = this.CommonInfo.VDate;
            ret.BranchID = this.CommonInfo.Branch.id;
            ret.DivisionID = this.CommonInfo.Division.id;
            // The target branch and division are always blank here, even when ToBranch is set on
            // the document.
            ret.ToBranchID = "";
            ret.ToDivisionID = "";
            // Retentions and advance are subtracted from the bill amount. Example: BillAmount
            // 1000, Retention1Amount 50, Retention2Amount 20, RetentionOther 10, AdvanceAmount 100
            // gives 1000 - 50 - 20 - 10 - 100 = 820.
            ret.TotalAmount = this.BillingInfo.BillAmount - BillingInfo.Retention1Amount - BillingInfo.Retention2Amount - BillingInfo.RetentionOther - BillingInfo.AdvanceAmount;
            ret.ConvRate = this.ConvRate;
            ret.CurrencyID = this.Currency.id;
            ret.VoucherDrCr = this.CommonInfo.VoucherProcessVariables.VoucherDebitCredit;
            return ret;
        }

        /// <summary>
        /// Combines the transporter, vehicle, destination, charges and box count from LogisticInfo
        /// with the voucher identity, party and the stock-update flag from the header's process
        /// variables.
        /// </summary>
        public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
        {
            LANRERIAInputFor_SaveTransportation x = new LANRERIAInputFor_SaveTransportation();

            x.TransporterID = this.LogisticInfo.Transporter.id;
            x.CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber;
            x.VDate = this.CommonInfo.VDate;
            x.VID = this.CommonInfo.ID;
            x.VType = this.CommonInfo.VType;
            x.BranchID = this.CommonInfo.Branch.id;
            x.Vehicle = this.LogisticInfo.Vehicle;
            x.PartyID = this.Party.id;
            x.SubPartyID = this.SubParty.id;
            x.DivisionID = this.CommonInfo.Division.id;
            x.Destination = this.LogisticInfo.Destination;
            x.TransportationChargesType = this.LogisticInfo.TransportationChargesType;
            x.TransportationAmount = this.LogisticInfo.TransportationAmount;
            x.NoOfBoxes_Packets = this.LogisticInfo.NoOfBoxes_Packets;
            x.IsStockUpdate = this.CommonInfo.VoucherProcessVariables.IsStockUpdate;

            return x;
        }

        /// <summary>
        /// Carries the bill amount, conversion rate, party and NewMode flag so the tender step can
        /// record payments against this voucher.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            LANRERIAInputFor_SaveTender x = new LANRERIAInputFor_SaveTender();
            x.PartyID = this.Party.id;
            x.VID = this.CommonInfo.ID;
            x.ConvRate = this.ConvRate;
            x.BranchID = this.CommonInfo.Branch.id;
            x.DivisionID = this.CommonInfo.Division.id;
            x.VType = this.CommonInfo.VType;
            x.NewMode = this.CommonInfo.NewMode;
            x.VDate = CommonInfo.VDate;
            x.CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber;
            x.BillAmount = this.BillingInfo.BillAmount;
            // No counter id is supplied from this document, so it is always blank.
            x.CounterID = "";
            return x;
        }

        /// <summary>
        /// Collects what the GST tax update needs: voucher date, branch, party and sub-party, the
        /// end user's state and the place of supply from PartyInfo, plus the GST type.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            LANRERIAInputFor_UpdateTaxInfoAsPerGST x = new LANRERIAInputFor_UpdateTaxInfoAsPerGST();
            x.VDate = this.CommonInfo.VDate;
            x.BranchID = this.CommonInfo.Branch.id;
            x.PartyID    = this.Party.id;
            x.SubPartyID = this.SubParty.id;
            x.EndUserStateID = this.PartyInfo.PartyEndUserDetail.State.id;
            x.PlaceOfSupplyID = this.PartyInfo.PlaceOfSupply.id;
            x.VType = this.CommonInfo.VType;
            x.GSTType = this.GSTType;
            return x;
        }

        /// <summary>
        /// Holds only voucher identity, party and conversion rate; the TDS amounts themselves are
        /// not copied here.
        /// </summary>
        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail()
        {
            LANRERIAInputFor_SaveInTDSDetail Inp = new LANRERIAInputFor_SaveInTDSDetail();

            Inp.VID = CommonInfo.ID;
            Inp.VDate = CommonInfo.VDate;
            Inp.VType = CommonInfo.VType;
            Inp.BranchID =  CommonInfo.Branch.id;
            Inp.DivisionID = CommonInfo.Division.id;
            Inp.PartyID = Party.id;
            Inp.SubPartyID = SubParty.id;
            Inp.CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber;
            Inp.ConvRate = this.ConvRate;

            return Inp;
        }

        /// <summary>
        /// The header, logistic, party and billing objects each write their own fields into the
        /// same input object, then the quantity totals and the extra-info fields are filled here.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin Inp = new LANRERIAInputFor_SaveInDocumentExtin();

            this.CommonInfo.SetValueForSaveInDocumentExtin(Inp);
            Inp.DocumentUDF = this.DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(Inp);
            PartyInfo.SetValueForSaveInDocumentExtin(Inp);
            BillingInfo.SetValueForSaveInDocumentExtin(Inp);
            // Totals are reset before summing so that values already in the input object cannot
            // carry into the sums.
            Inp.TotalDocQty = 0; Inp.TotalStkQty = 0;Inp.TotalGPackQty = 0;Inp.TotalPackQty = 0;
            if (this.Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail detail in this.Detail)
                {
                    Inp.TotalDocQty += detail.DocQty;
                    // A row whose stock quantity is 0 counts with its document quantity instead.
                    // Example: rows (DocQty 5, StkQty 0) and (DocQty 3, StkQty 6) give TotalDocQty
                    // 8 and TotalStkQty 5 + 6 = 11.
                    Inp.TotalStkQty += detail.StkQty == 0 ? detail.DocQty : detail.StkQty;
                    Inp.TotalGPackQty +=  detail.GPackQty;
                    Inp.TotalPackQty += detail.PackQty;
                }
            }
            Inp.AgDocNo = DocumentExtraInfo.AgDocNo;
            Inp.AgDocDate = DocumentExtraInfo.AgDocDate;
            Inp.AgGENo = DocumentExtraInfo.AgGENo;
            Inp.AgGEDate = DocumentExtraInfo.AgGEDate;
            Inp.AgAlertNo = DocumentExtraInfo.AgAlertNo;
            Inp.AgAlertDate = DocumentExtraInfo.AgAlertDate;
            Inp.AgGEID = DocumentExtraInfo.AgGE.id;
            Inp.AgAlertID = DocumentExtraInfo.AgAlert.id;
            // AgBillID is always blank from this document, unlike the other Ag fields which come
            // from DocumentExtraInfo.
            Inp.AgBillID = "";
            Inp.DocumentGateEntryID = DocumentExtraInfo.DocumentGateEntry.id;
            Inp.AutoExpiryDate = DocumentExtraInfo.AutoExpiryDate;
            Inp.PostingOption = DocumentExtraInfo.PostingOption;
            Inp.RateListID = DocumentExtraInfo.RateList.id;
            Inp.KanTransportationMode = DocumentExtraInfo.KanTransportationMode;
            Inp.KanVehicleType = DocumentExtraInfo.KanVehicleType;
            Inp.KanDestinationID = DocumentExtraInfo.KanDestination.id;
            Inp.DiscountCategoryID = DocumentExtraInfo.DiscountCategory.id;
            return Inp;
        }

        /// <summary>
        /// Header identity and godown are set once; then each item row becomes one batch row
        /// through GetFromItem, in the same order as Detail.
        /// </summary>
        public LANRERIAInputFor_SaveInBatch InputFor_SaveInBatch()
        {
            
            LANRERIAInputFor_SaveInBatch Inp = new LANRERIAInputFor_SaveInBatch();
            Inp.VID = CommonInfo.ID;
            Inp.VType = CommonInfo.VType;
            Inp.BranchID = CommonInfo.Branch.id;
            Inp.DivisionID = CommonInfo.Division.id;
            Inp.VDate = CommonInfo.VDate;
            Inp.GodownID = this.Godown.id;
            Inp.CombinedVNo = CommonInfo.VNo.CombineVoucherNumber;
            Inp.Detail = new List<LANRERIAInputFor_SaveInBatchDetail>();
            foreach (LANRERIAWebDocItemDetail ds in this.Detail)
            {
                LANRERIAInputFor_SaveInBatchDetail ch = new LANRERIAInputFor_SaveInBatchDetail();
                ch.GetFromItem(ds);
                Inp.Detail.Add(ch);
            }
            return Inp;
        }

        /// <summary>
        /// Each item row is turned into one linkage row through GetFromItem. The in/out type is
        /// fixed to MaterialConversion whatever the VType is.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage Inp = new LANRERIAInputFor_SaveInLinkage();
            
            Inp.VID = this.CommonInfo.ID;
            Inp.VType = this.CommonInfo.VType;
            Inp.BranchID = this.CommonInfo.Branch.id;
            Inp.DivisionID = this.CommonInfo.Division.id;
            Inp.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            Inp.VDate = this.CommonInfo.VDate;
            Inp.ParentDocumentOnUI = this.ParentDocumentOnUI;
            Inp.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (LANRERIAWebDocItemDetail ds in this.Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail ch = new LANRERIAInputFor_SaveInLinkageDetail();
                ch.GetFromItem(ds);
                Inp.Detail.Add(ch);
            }
            return Inp;
        }

        /// <summary>
        /// Takes the header through the constructor, then builds one entry per item row with its
        /// ids, its parent detail id from LinkageInfo and its MultiDetail value as is.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail Inp = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
            Inp.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail ds in this.Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo ch = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                ch.ID = ds.ID;
                ch.ItemID = ds.Item.id;
                ch.SubItemID = ds.SubItem.id;
                ch.UPCID = ds.UPC.id;
                ch.parentDetailID = ds.LinkageInfo.DetailID;
                ch.lstMultiDetail = ds.MultiDetail;
                Inp.lstDetail.Add(ch);
            }
            return Inp;
        }

        /// <summary>
        /// Header identity and the conversion rate go on the input; each item row becomes one entry
        /// filled by GetFromItem, in Detail order.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin Inp = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            Inp.VID = this.CommonInfo.ID;
            Inp.VType = this.CommonInfo.VType;
            Inp.BranchID = this.CommonInfo.Branch.id;
            Inp.DivisionID = this.CommonInfo.Division.id;
            Inp.ConvRate = this.ConvRate;
            Inp.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail ds in this.Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo ch = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                ch.GetFromItem(ds);
                Inp.lstDetail.Add(ch);
            }
            return Inp;
        }

        /// <summary>
        /// Voucher identity plus the document's provisional expense list, which is assigned to the
        /// input rather than rebuilt row by row.
        /// </summary>
        public LANRERIAInputFor_SaveInProvisionalExpense InputFor_SaveInProvisionalExpense()
        {
            LANRERIAInputFor_SaveInProvisionalExpense Inp = new LANRERIAInputFor_SaveInProvisionalExpense();
            Inp.VID = CommonInfo.ID;
            Inp.VType = CommonInfo.VType;
            Inp.BranchID = CommonInfo.Branch.id;
            Inp.DivisionID = CommonInfo.Division.id;
            Inp.VDate = CommonInfo.VDate;
            Inp.ProvisionalExpenseList = ProvisionalExpenseList;
            return Inp;
        }

        public LANRERIAInputFor_SaveInSecondarySales InputFor_SaveInSecondarySales()
        {
            LANRERIAInputFor_SaveInSecondarySales x = new LANRERIAInputFor_SaveInSecondarySales();
            x.VID = this.CommonInfo.ID;
            x.VType = this.CommonInfo.VType;
            x.BranchID = this.CommonInfo.Branch.id;
            x.DivisionID = this.CommonInfo.Division.id;
            x.VDate = this.CommonInfo.VDate;
            x.CombinedVNo = this.CommonInfo.VNo.CombineVoucherNumber;
            // The stored int is cast straight to SalesGSTType, so it needs to hold a value that
            // enum defines.
            x.GSTType = (SalesGSTType)this.GSTType;
            x.PartyID = this.Party.id;
            return x;

        }

        /// <summary>
        /// Starts from the header and adds both discount values, party, sub-party, currency and the
        /// full Detail list, so the exception check can look at the rows too.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException Inp = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            Inp.Discount1Value = this.BillingInfo.Discount1Value;
            Inp.Discount2Value = this.BillingInfo.Discount2Value;
            Inp.PartyID = this.Party.id;
            Inp.SubPartyID = this.SubParty.id;
            Inp.CurrencyID = this.Currency.id;
            Inp.Detail = this.Detail;
            return Inp;
        }

        /// <summary>
        /// Maps each narration placeholder to the matching name on this document and leaves
        /// building the text from the numbering config and the default pattern to
        /// CommonInfo.AddDefaultNarrationComponent.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> Supplied = new Dictionary<LANRERIANarrationOption, string>();
            Supplied.Add(LANRERIANarrationOption.txtAgent, this.PartyInfo.Agent.name);
            // This document has no cash or bank ledger, so that placeholder is always supplied as
            // an empty string.
            Supplied.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            Supplied.Add(LANRERIANarrationOption.txtGodown, this.Godown.name);
            Supplied.Add(LANRERIANarrationOption.txtParty, this.Party.name);
            Supplied.Add(LANRERIANarrationOption.txtSalesman, this.PartyInfo.Salesman.name);
            Supplied.Add(LANRERIANarrationOption.txtToBranch, this.ToBranch.name);
            Supplied.Add(LANRERIANarrationOption.txtToGodown, this.ToGodown.name);

            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, Supplied);
        }
    }
#endregion
}
