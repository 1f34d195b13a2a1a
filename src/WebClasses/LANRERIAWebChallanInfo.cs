/*
 * Holds one transaction document as a data contract: party, godowns, billing, logistics, item
 * lines and provisional expenses. The constructor and SetDefaultValuesAndCleanData make sure every
 * reference field and list is non-null and that ConvRate is not zero, so the other methods can
 * read .id and .name directly. IsValid checks CommonInfo first, then requires at least one Detail
 * row and checks each row and each provisional expense, returning the first failure. Each
 * InputFor_ method copies the shared voucher keys from CommonInfo plus the parts it needs into a
 * new request object. Several of them walk Detail to build one entry per line, in list order.
 */
using ObmeNia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web;

namespace ObmeNia
{
    /// <summary>
    /// Every field below is a DataMember, so each one is part of the serialized contract that
    /// TORLANIAWebClass-derived documents exchange.
    /// </summary>
    [DataContract]
    public class LANRERIAWebChallanInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Shared voucher header (ID, VType, VDate, Branch, Division, VNo). Every InputFor_ method
        /// reads from it, and validation, control values and narration building are delegated to
        /// it.
        /// </summary>
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
       
        [DataMember]
        public LANRERIAInventoryDocPostingGL DocumentPostingGL;

        /// <summary>
        /// Party and SubParty ids go into several requests as PartyID and SubPartyID. Party's name
        /// also feeds the narration.
        /// </summary>
        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public LANRERIAWebPartyDocInfo PartyInfo;

        /// <summary>
        /// BillAmount from here becomes Amount for authorization and BillAmount for tender. For
        /// bill outstanding it is sent net of retentions and advance.
        /// </summary>
        [DataMember]
        public LANRERIAWebBillingCharges BillingInfo;

        [DataMember]
        public IDName Currency;

        /// <summary>
        /// Conversion rate for Currency. SetDefaultValuesAndCleanData turns 0 into 1, and the value
        /// is passed on to the bill outstanding, tender, TDS and detail extin inputs.
        /// </summary>
        [DataMember]
        public double ConvRate;

        /// <summary>
        /// The Godown id goes to the authorization and batch inputs. The Godown, ToGodown and
        /// ToBranch names feed the narration.
        /// </summary>
        [DataMember]
        public IDName Godown;

        [DataMember]
        public IDName ToGodown;

        [DataMember]
        public IDName Brand;

        [DataMember]
        public IDName ToBranch;

        /// <summary>
        /// Passed through only by InputFor_SaveInLinkage.
        /// </summary>
        [DataMember]
        public LANRERIAMenuMaster ParentDocumentOnUI;

        /// <summary>
        /// Kept as a plain int. InputFor_UpdateTaxInfoAsPerGST passes it as is, while
        /// InputFor_SaveInSecondarySales casts it to SalesGSTType; that enum cast accepts any int
        /// without a range check.
        /// </summary>
        [DataMember]
        public int GSTType;

        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;

        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;

        [DataMember]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;


        /// <summary>
        /// Item lines. IsValid needs at least one, and InputFor_VoucherAuthorizationInfo reads the
        /// first. The batch, linkage, multi detail and detail extin inputs each build one entry per
        /// line in list order.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;


        //20181204
        [DataMember]
        public List<LANRERIAWebProvisionalExpenseInfo> ProvisionalExpenseList;
        //------------------------------------------------

        public LANRERIAWebChallanInfo()
        {
            // Every reference field and both lists start as empty instances, so a new object can
            // be read the same way as one passed through SetDefaultValuesAndCleanData. ConvRate,
            // GSTType and ParentDocumentOnUI keep their default values, which means ConvRate is 0
            // until cleanup runs.
            Godown = new IDName();
            ToGodown = new IDName();
            ToBranch = new IDName();

            Party = new IDName();
            SubParty = new IDName();
            Currency = new IDName();
            Brand = new IDName();
            BillingInfo = new LANRERIAWebBillingCharges();
            PartyInfo = new LANRERIAWebPartyDocInfo();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentUDF = new LANRERIAWebDocumentUDF();
            DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebDocItemDetail>();

            //20181204
            this.ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();
        }


        /// <summary>
        /// Normalizes an object whose members a caller sent as null or left out. Each missing
        /// reference is replaced by an empty instance, and the nested objects then clean themselves
        /// the same way. Each Detail row and provisional expense is cleaned, and ConvRate 0 becomes
        /// 1. It must run before the InputFor_ methods and GetDefaultNarration, which dereference
        /// these members without checks.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Godown == null)
            {
                Godown = new IDName();
            }
            if (ToGodown == null)
            {
                ToGodown = new IDName();
            }
            if (ToBranch == null)
            {
                ToBranch = new IDName();
            }
            if (Party == null)
            {
                Party = new IDName();
            }
            if (SubParty == null)
            {
                SubParty = new IDName();
            }
            if (Currency == null)
            {
                Currency = new IDName();
            }
            if (Brand == null)
            {
                Brand = new IDName();
            }
            if (BillingInfo == null)
            {
                BillingInfo = new LANRERIAWebBillingCharges();
            }
            // Nested cleanup runs whether the instance was just created here or came in filled, so
            // its own inner members are normalized in both cases.
            BillingInfo.SetDefaultValuesAndCleanData();
            if (PartyInfo == null)
            {
                PartyInfo = new LANRERIAWebPartyDocInfo();
            }
            PartyInfo.SetDefaultValuesAndCleanData();
            if (LogisticInfo == null)
            {
                LogisticInfo = new LANRERIAWebLogisticInfo();
            }
            LogisticInfo.SetDefaultValuesAndCleanData();
            if (DocumentUDF == null)
            {
                DocumentUDF = new LANRERIAWebDocumentUDF();
            }
            DocumentUDF.SetDefaultValuesAndCleanData();
            if (DocumentPostingGL == null)
            {
                DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            }
            DocumentPostingGL.SetDefaultValuesAndCleanData();

            if (DocumentExtraInfo == null)
            {
                DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            }
            DocumentExtraInfo.SetDefaultValuesAndCleanData();
            //------------------------------------
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            //------------
            if (Detail == null)
            {
                // A null list becomes empty, so IsValid can still report DetailIsBlank instead of
                // failing on a null.
                Detail = new List<LANRERIAWebDocItemDetail>();
            }
            //------------
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            //--20181204
            if (ProvisionalExpenseList == null)
            {
                this.ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();
            }
            foreach (LANRERIAWebProvisionalExpenseInfo item in ProvisionalExpenseList)
            {
                item.SetDefaultValuesAndCleanData();
            }
            //-------
            if (this.ConvRate == 0)
            {
                // A zero rate is treated as unset and replaced by 1. Any other value, including a
                // negative one, is left as sent.
                this.ConvRate = 1;
            }
        }



        /// <summary>
        /// Delegates entirely to CommonInfo, so no field of this class outside CommonInfo appears
        /// in the result.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            // Maps each narration placeholder this document can fill to a display name, then lets
            // CommonInfo build the text from VoucherConfig and DefaultNarrationConfig. Reading
            // .name on Party, Godown and the rest relies on those references being non-null, as
            // the constructor and SetDefaultValuesAndCleanData arrange. Each key is added once,
            // because Dictionary.Add throws on a duplicate.
            Dictionary<LANRERIANarrationOption, string> dictComponentValue = new Dictionary<LANRERIANarrationOption, string>();
            //----
            dictComponentValue.Add(LANRERIANarrationOption.txtAgent, this.PartyInfo.Agent.name);
            // This document has no cash or bank ledger, so that placeholder is supplied as an
            // empty string.
            dictComponentValue.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            dictComponentValue.Add(LANRERIANarrationOption.txtGodown, this.Godown.name);
            dictComponentValue.Add(LANRERIANarrationOption.txtParty, this.Party.name);
            dictComponentValue.Add(LANRERIANarrationOption.txtSalesman, this.PartyInfo.Salesman.name);
            dictComponentValue.Add(LANRERIANarrationOption.txtToBranch, this.ToBranch.name);
            dictComponentValue.Add(LANRERIANarrationOption.txtToGodown, this.ToGodown.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, dictComponentValue);
        }


        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Checks run in a fixed order and stop at the first failure: header via CommonInfo,
            // then a non-empty Detail, then each row, then each provisional expense. A failing
            // row's own result object is returned unchanged.
            LANRERIAServiceRetObject obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            //-------
            obj = this.CommonInfo.IsValid(master_type);
            if (obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return obj;
            }
            //-----
            if (this.Detail == null || this.Detail.Count <= 0)
            {
                // A null or empty Detail is rejected with the DetailIsBlank sub code before any
                // row is looked at.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }
            foreach (LANRERIAWebDocItemDetail dr in this.Detail)
            {
                obj = dr.IsValid(master_type);
                if (obj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return obj;
                }
            }

            //20181204
            if (ProvisionalExpenseList != null)
            {
                // A null or empty expense list passes; only entries that are present are
                // validated.
                foreach (LANRERIAWebProvisionalExpenseInfo dr in this.ProvisionalExpenseList)
                {
                    obj = dr.IsValid(master_type);
                    if (obj.ReturnCode != LANRERIAServiceError.Success)
                    {
                        return obj;
                    }
                }
            }
            // Reached only when the header, every row and every expense returned Success.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }




        /// <summary>
        /// Everything numbering needs comes from CommonInfo.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Initializers such as Party = { id = ... } set id on objects the
            // LANRERIAWebVoucherAuthorizationInfo constructor already holds; they do not create
            // new ones, so those members must be non-null after that constructor. Top1ItemGroup is
            // read from Detail[0], which requires at least one row, as IsValid already demands.
            // Department, Project and Remark are cleared, and currentLevel starts at 1.
            LANRERIAWebVoucherAuthorizationInfo obj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Party = { id = this.Party.id },
                Salesman = { id = this.PartyInfo.Salesman.id },
                Godown = { id = this.Godown.id },
                Brand = { id = this.Brand.id },
                Top1ItemGroup = { id = this.Detail[0].ItemUIProperty.ItemGroup.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = this.BillingInfo.BillAmount,
                currentLevel = 1
            };

            return obj;
        }
        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail()
        {

            // TotalAmount is the bill net of both retentions, other retention and advance. For
            // example, BillAmount 1000, Retention1Amount 50, Retention2Amount 20, RetentionOther
            // 10 and AdvanceAmount 100 give 820. The to-branch and to-division keys are sent
            // empty.
            return new LANRERIAInputFor_BillOutstandingDetail()
            {
                VID = this.CommonInfo.ID,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
                VType = this.CommonInfo.VType,
                PartyID = this.Party.id,
                SubPartyID = this.SubParty.id,
                VDate = this.CommonInfo.VDate,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                ToBranchID = "",
                ToDivisionID = "",
                TotalAmount = this.BillingInfo.BillAmount - this.BillingInfo.Retention1Amount - this.BillingInfo.Retention2Amount - this.BillingInfo.RetentionOther - this.BillingInfo.AdvanceAmount,
                ConvRate = this.ConvRate,
                CurrencyID = this.Currency.id,
                VoucherDrCr = this.CommonInfo.VoucherProcessVariables.VoucherDebitCredit
            };
            


        }


        public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
        {
            // Pairs the LogisticInfo transport fields with the voucher keys and party, and
            // forwards IsStockUpdate from the voucher process variables.
            return new LANRERIAInputFor_SaveTransportation() 
            { 
                TransporterID = this.LogisticInfo.Transporter.id,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
                VDate = this.CommonInfo.VDate,  
                VID = this.CommonInfo.ID, 
                VType = this.CommonInfo.VType, 
                BranchID = this.CommonInfo.Branch.id, 
                Vehicle = this.LogisticInfo.Vehicle,
                PartyID = this.Party.id, 
                SubPartyID = this.SubParty.id,
                DivisionID = this.CommonInfo.Division.id, 
                Destination = this.LogisticInfo.Destination, 
                TransportationChargesType = this.LogisticInfo.TransportationChargesType, 
                TransportationAmount = this.LogisticInfo.TransportationAmount, 
                NoOfBoxes_Packets = this.LogisticInfo.NoOfBoxes_Packets, 
                IsStockUpdate = this.CommonInfo.VoucherProcessVariables.IsStockUpdate 
            };
        }


        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            // Sends the gross BillAmount, not the net figure used for bill outstanding, together
            // with NewMode from CommonInfo. CounterID is always empty.
            return new LANRERIAInputFor_SaveTender() 
            { 
                PartyID = this.Party.id, 
                VID = this.CommonInfo.ID, 
                ConvRate = this.ConvRate, 
                BranchID = this.CommonInfo.Branch.id, 
                DivisionID = this.CommonInfo.Division.id,
                VType = this.CommonInfo.VType, 
                NewMode = this.CommonInfo.NewMode, 
                VDate = this.CommonInfo.VDate, 
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber, 
                BillAmount = this.BillingInfo.BillAmount,
                CounterID = ""
            };
        }



        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            // Collects the keys the GST tax update takes: voucher date, branch, party and
            // sub-party, the end user's state and the place of supply from PartyInfo, and the raw
            // GSTType int.
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST() 
            { 
                VDate = this.CommonInfo.VDate, 
                BranchID = this.CommonInfo.Branch.id,
                PartyID = this.Party.id, 
                SubPartyID = this.SubParty.id, 
                EndUserStateID = this.PartyInfo.PartyEndUserDetail.State.id, 
                PlaceOfSupplyID = this.PartyInfo.PlaceOfSupply.id,
                VType = this.CommonInfo.VType, 
                GSTType = this.GSTType
            };
        }

        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail()
        {
            // Only voucher keys, party and ConvRate are sent; no amounts are included.
            return new LANRERIAInputFor_SaveInTDSDetail() 
            { 
                VID = this.CommonInfo.ID, 
                VDate = this.CommonInfo.VDate, 
                VType = this.CommonInfo.VType, 
                BranchID = this.CommonInfo.Branch.id, 
                DivisionID = this.CommonInfo.Division.id, 
                PartyID = this.Party.id, 
                SubPartyID = this.SubParty.id, 
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber, 
                ConvRate = this.ConvRate 
            };
        }

        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            // Built in layers: CommonInfo, LogisticInfo, PartyInfo and BillingInfo each write
            // their part into obj, in that order. The totals and DocumentExtraInfo fields are
            // assigned afterwards, so they win over any value a helper put in the same field.
            LANRERIAInputFor_SaveInDocumentExtin obj = new LANRERIAInputFor_SaveInDocumentExtin();
            this.CommonInfo.SetValueForSaveInDocumentExtin(obj);
            obj.DocumentUDF = this.DocumentUDF; 
            //------------
            this.LogisticInfo.SetValueForSaveInDocumentExtin(obj);
            //------------
            this.PartyInfo.SetValueForSaveInDocumentExtin(obj);
            //------------
            this.BillingInfo.SetValueForSaveInDocumentExtin(obj);
            //------------
            obj.TotalDocQty = 0;
            obj.TotalStkQty = 0;
            obj.TotalGPackQty = 0;
            obj.TotalPackQty = 0;
            // Totals start at zero and sum over Detail. A null Detail leaves them all zero.
            if (Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail detail in Detail)
                {
                    obj.TotalDocQty += detail.DocQty;
                    // A StkQty of 0 falls back to DocQty. Rows (DocQty 5, StkQty 0) and (DocQty 3,
                    // StkQty 6) give TotalStkQty 5 + 6 = 11 and TotalDocQty 8.
                    obj.TotalStkQty += detail.StkQty == 0 ? detail.DocQty : detail.StkQty;//--20171027--FOR INVOICE DETAIL WILL BE STORED IN LINE QTY                    
                    obj.TotalGPackQty += detail.GPackQty;
                    obj.TotalPackQty += detail.PackQty;
                }
            }
            // Reference numbers, dates and ids are copied from DocumentExtraInfo. For nested
            // references only the id is taken.
            obj.AgDocNo = this.DocumentExtraInfo.AgDocNo;
            obj.AgDocDate = this.DocumentExtraInfo.AgDocDate;
            obj.AgGENo = this.DocumentExtraInfo.AgGENo;
            obj.AgGEDate = this.DocumentExtraInfo.AgGEDate;
            obj.AgAlertNo = this.DocumentExtraInfo.AgAlertNo;
            obj.AgAlertDate = this.DocumentExtraInfo.AgAlertDate;
            obj.AgGEID = this.DocumentExtraInfo.AgGE.id;
            obj.AgAlertID = this.DocumentExtraInfo.AgAlert.id;
            // AgBillID is always empty for this document.
            obj.AgBillID = "";
            obj.DocumentGateEntryID = this.DocumentExtraInfo.DocumentGateEntry.id;
            obj.AutoExpiryDate = DocumentExtraInfo.AutoExpiryDate;
            obj.PostingOption = DocumentExtraInfo.PostingOption;

            obj.RateListID = this.DocumentExtraInfo.RateList.id;
            obj.KanTransportationMode = this.DocumentExtraInfo.KanTransportationMode;
            obj.KanVehicleType = this.DocumentExtraInfo.KanVehicleType;
            obj.KanDestinationID = this.DocumentExtraInfo.KanDestination.id;
            obj.DiscountCategoryID = this.DocumentExtraInfo.DiscountCategory.id;

            return obj;
        }

        public LANRERIAInputFor_SaveInBatch InputFor_SaveInBatch()
        {
            // Builds one batch entry per Detail row, each filled by its own GetFromItem, under the
            // header keys and Godown id. Detail must be non-null here, which the constructor and
            // SetDefaultValuesAndCleanData provide.
            LANRERIAInputFor_SaveInBatch obj = new LANRERIAInputFor_SaveInBatch();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.VDate = this.CommonInfo.VDate;
            obj.GodownID = this.Godown.id;
            obj.CombinedVNo = this.CommonInfo.VNo.CombineVoucherNumber;
            obj.Detail = new List<LANRERIAInputFor_SaveInBatchDetail>();
            foreach (LANRERIAWebDocItemDetail itm in Detail)
            {
                LANRERIAInputFor_SaveInBatchDetail dr = new LANRERIAInputFor_SaveInBatchDetail();
                dr.GetFromItem(itm);
                obj.Detail.Add(dr);
            }
            return obj;
        }
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            // Builds one linkage entry per Detail row through GetFromItem. The header carries the
            // voucher keys and ParentDocumentOnUI.
            LANRERIAInputFor_SaveInLinkage obj = new LANRERIAInputFor_SaveInLinkage();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            // ServiceInOutType is fixed to MaterialConversion for every call from this document.
            obj.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            obj.VDate = this.CommonInfo.VDate;
            obj.ParentDocumentOnUI = this.ParentDocumentOnUI;
            obj.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (LANRERIAWebDocItemDetail itm in Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail dr = new LANRERIAInputFor_SaveInLinkageDetail();
                dr.GetFromItem(itm);
                obj.Detail.Add(dr);
            }
            return obj;
        }

        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            // The header comes from the CommonInfo constructor. Per row, the request carries the
            // row's ID, the item, sub item and UPC ids, the parent detail id from LinkageInfo, and
            // the row's MultiDetail list.
            LANRERIAInputFor_SaveInMultiDetail obj = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);

            obj.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail itm in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo dr = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                dr.ID = itm.ID;
                dr.ItemID = itm.Item.id;
                dr.SubItemID = itm.SubItem.id;
                dr.UPCID = itm.UPC.id;
                dr.parentDetailID = itm.LinkageInfo.DetailID;
                dr.lstMultiDetail = itm.MultiDetail;
                obj.lstDetail.Add(dr);
            }
            return obj;
        }

        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {

            // The header carries the voucher keys and ConvRate, and each row maps itself through
            // GetFromItem. Unlike InputFor_SaveInDocumentExtin, this needs Detail to be non-null.
            LANRERIAInputFor_SaveInDocumentDetailExtin obj = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id; 
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.ConvRate = this.ConvRate;

            obj.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail itm in Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo dr = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                dr.GetFromItem(itm);
                obj.lstDetail.Add(dr);
            }

            return obj;
        }


        public LANRERIAInputFor_SaveInProvisionalExpense InputFor_SaveInProvisionalExpense()
        {
            // Sends the voucher keys and ProvisionalExpenseList. Neither a combined voucher number
            // nor a party is included.
            LANRERIAInputFor_SaveInProvisionalExpense obj = new LANRERIAInputFor_SaveInProvisionalExpense()
            {
                VID = this.CommonInfo.ID,
                VType = this.CommonInfo.VType,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                VDate = this.CommonInfo.VDate,
                ProvisionalExpenseList = this.ProvisionalExpenseList
            };
            return obj;
        }

        public LANRERIAInputFor_SaveInSecondarySales InputFor_SaveInSecondarySales()
        {
            // Adds the combined voucher number and party id to the voucher keys. GSTType is cast
            // to SalesGSTType here.
            LANRERIAInputFor_SaveInSecondarySales obj = new LANRERIAInputFor_SaveInSecondarySales()
            {
                VID = this.CommonInfo.ID,
                VType = this.CommonInfo.VType,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                VDate = this.CommonInfo.VDate,
                CombinedVNo = CommonInfo.VNo.CombineVoucherNumber,
                GSTType = (SalesGSTType)this.GSTType,
                PartyID = this.Party.id
            };
            return obj;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // The constructor takes the header from CommonInfo. The two bill-level discount
            // values, party, sub party, currency and the Detail list are added on top.
            LANRERIAInputFor_GetVoucherException obj = new LANRERIAInputFor_GetVoucherException(this.CommonInfo)
            {
                Discount1Value = this.BillingInfo.Discount1Value,
                Discount2Value = this.BillingInfo.Discount2Value,
                PartyID = this.Party.id,
                SubPartyID = this.SubParty.id,
                CurrencyID = this.Currency.id,
                Detail = this.Detail
            };
            return obj;
        }


    }
}
