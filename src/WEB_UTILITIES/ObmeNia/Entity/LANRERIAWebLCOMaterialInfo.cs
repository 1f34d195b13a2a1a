/*
 * Holds a material document between godowns and parties: shared voucher header data in CommonInfo,
 * logistics, user-defined fields, extra document data and item lines. SetDefaultValuesAndCleanData
 * replaces null nested members and cleans each one, and IsValid checks the header and then every
 * line. The InputFor_ methods then copy header ids from CommonInfo, along with this document's own
 * fields, into a separate input object for each save or lookup step. Those builders read nested
 * members without null checks and most of them loop over Detail directly, so they depend on the
 * clean-up having run, and the authorization builder also depends on at least one line existing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class LANRERIAWebLCOMaterialInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Shared voucher header: id, type, date, number, branch and division are read from here by
        /// every builder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;



        /// <summary>
        /// Source location; its name feeds the narration and its id feeds the authorization and
        /// batch inputs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName Godown;
        /// <summary>
        /// Among this class's methods, only the narration reads ToGodown.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName ToGodown;
        /// <summary>
        /// Party's name feeds the narration, and its id feeds the authorization, exception and
        /// transportation inputs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName Party;
        /// <summary>
        /// SubParty's id goes only to the exception and transportation inputs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName SubParty;
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName SecurityDepositorNo;

         /// <summary>
         /// Supplies transporter, vehicle, destination and charge values to the transportation
         /// input, and writes its own values into the document-extension input.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAWebLogisticInfo LogisticInfo;

        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAWebDocumentUDF DocumentUDF;

        /// <summary>
        /// Passed unchanged to the linkage input; neither the constructor nor the clean-up gives it
        /// a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        /// <summary>
        /// Source of the agreement, gate-entry, alert, rate-list and discount fields copied into
        /// the document-extension input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
        /// <summary>
        /// Item lines; IsValid requires at least one, and the authorization builder reads the
        /// first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<LANRERIAWebDocItemDetail> Detail;

        /// <summary>
        /// Builds every nested member so a code-built instance can go straight to the builders; the
        /// data-contract serializer skips this constructor, which is why
        /// SetDefaultValuesAndCleanData exists for deserialized input.
        /// </summary>
        public LANRERIAWebLCOMaterialInfo()
        {
            this.Godown = new IDName();
            this.ToGodown = new IDName();
            this.SecurityDepositorNo = new IDName();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.LogisticInfo = new LANRERIAWebLogisticInfo();
            this.DocumentUDF = new LANRERIAWebDocumentUDF();
            this.DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebDocItemDetail>();
        }

        /// <summary>
        /// Replaces any null nested member with a new empty one, then asks each nested object,
        /// including every detail line, to clean itself. A null entry inside Detail is not replaced
        /// and would throw in the final loop.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Godown == null)
                this.Godown = new IDName();
            if (this.ToGodown == null)
                this.ToGodown = new IDName();
            if (this.SecurityDepositorNo == null)
                this.SecurityDepositorNo = new IDName();
            if (this.Party == null)
                this.Party = new IDName();
            if (this.SubParty == null)
                this.SubParty = new IDName();
            if (this.LogisticInfo == null)
                this.LogisticInfo = new LANRERIAWebLogisticInfo();
            // Each nested clean-up call comes right after its null guard, because calling it on a
            // null member would throw NullReferenceException.
            this.LogisticInfo.SetDefaultValuesAndCleanData();
            if (this.DocumentUDF == null)
                this.DocumentUDF = new LANRERIAWebDocumentUDF();
            this.DocumentUDF.SetDefaultValuesAndCleanData();
            if (this.DocumentExtraInfo == null)
                this.DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            this.DocumentExtraInfo.SetDefaultValuesAndCleanData();
            if (this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.Detail == null)
                this.Detail = new List<LANRERIAWebDocItemDetail>();
            foreach (var item in this.Detail)
                item.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Returns CommonInfo's dictionary as it is; none of this document's own fields, such as
        /// the godowns or the party, are added to it.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> dicNameValues = this.CommonInfo.GetControlValues();

            return dicNameValues;
        }

        
        /// <summary>
        /// Supplies this document's values for the narration placeholders: godown, party and
        /// to-godown names, with the cash/bank ledger slot empty because this document has no such
        /// ledger. CommonInfo then combines them with the voucher configuration and the narration
        /// template.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> dicOption = new Dictionary<LANRERIANarrationOption, string>();
            // Dictionary.Add throws on a repeated key, so each option can be added only once.
            dicOption.Add(LANRERIANarrationOption.txtCashBankLedger, "");

            dicOption.Add(LANRERIANarrationOption.txtGodown, this.Godown.name);
            dicOption.Add(LANRERIANarrationOption.txtParty, this.Party.name);
            dicOption.Add(LANRERIANarrationOption.txtToGodown, this.ToGodown.name);

            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, dicOption);
        }

        /// <summary>
        /// Runs the common header checks first, then requires a non-empty Detail, then checks each
        /// line in order; the first non-success result is returned unchanged, so a header error
        /// hides any line error.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject FRO = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            FRO = this.CommonInfo.IsValid(master_type);
            if (FRO.ReturnCode != LANRERIAServiceError.Success)
                return FRO;

            if (this.Detail == null || this.Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);


            foreach (LANRERIAWebDocItemDetail subdetail in this.Detail)
            {
                FRO = subdetail.IsValid(master_type);
                if (FRO.ReturnCode != LANRERIAServiceError.Success)
                    return FRO;
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Voucher numbering reads only the header, so the input is built from CommonInfo alone.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            LANRERIAInputFor_GetVoucherNumber input = new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            return input;
        }
        /// <summary>
        /// Seeds authorization with the party, the godown and the first line's item group, clears
        /// department, project and remark, and starts at level 1. Only the first line's group is
        /// used even when lines differ.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo authinfo = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            authinfo.Party.id = this.Party.id;
            authinfo.Godown.id = this.Godown.id;
            // Detail[0] throws ArgumentOutOfRangeException on an empty list, so IsValid must have
            // passed before this is called.
            authinfo.Top1ItemGroup.id = this.Detail[0].ItemUIProperty.ItemGroup.id;
            authinfo.Department.id = "";
            authinfo.Project.id = "";
            authinfo.Remark = "";
            authinfo.currentLevel = 1;
            return authinfo;
        }
        /// <summary>
        /// The exception input gets this object's Detail list itself, not a copy, so later changes
        /// to the list through either object are seen by both.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException exceptioninfo = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            exceptioninfo.PartyID = this.Party.id;
            exceptioninfo.SubPartyID = this.SubParty.id;
            exceptioninfo.Detail = this.Detail;
            return exceptioninfo;
        }
        /// <summary>
        /// Gathers the transporter, vehicle, destination, charges and box count from LogisticInfo;
        /// the voucher identity, branch, division and stock-update flag from CommonInfo; and the
        /// party and sub-party from this document.
        /// </summary>
        public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
        {
            LANRERIAInputFor_SaveTransportation input = new LANRERIAInputFor_SaveTransportation();
            input.TransporterID = this.LogisticInfo.Transporter.id;

            input.CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber;
            input.VDate = this.CommonInfo.VDate;
            input.VID = this.CommonInfo.ID;
            input.VType = this.CommonInfo.VType;
            input.BranchID = this.CommonInfo.Branch.id;
            input.Vehicle = this.LogisticInfo.Vehicle;
            input.PartyID = this.Party.id;
            input.SubPartyID = this.SubParty.id;
            input.DivisionID = this.CommonInfo.Division.id;
            input.Destination = this.LogisticInfo.Destination;
            input.TransportationChargesType = this.LogisticInfo.TransportationChargesType;
            input.TransportationAmount = this.LogisticInfo.TransportationAmount;
            input.NoOfBoxes_Packets = this.LogisticInfo.NoOfBoxes_Packets;
            input.IsStockUpdate = this.CommonInfo.VoucherProcessVariables.IsStockUpdate;
            return input;
        }
        /// <summary>
        /// CommonInfo and LogisticInfo each write their own fields into the input first; the rest
        /// is copied from DocumentExtraInfo, AgBillID is set empty, and the four totals are set to
        /// zero and then summed over Detail.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin input = new LANRERIAInputFor_SaveInDocumentExtin();

            this.CommonInfo.SetValueForSaveInDocumentExtin(input);
            input.DocumentUDF = this.DocumentUDF;
            this.LogisticInfo.SetValueForSaveInDocumentExtin(input);
           
            input.TotalDocQty = 0;
            input.TotalStkQty = 0;
            input.TotalGPackQty = 0;
            input.TotalPackQty = 0;
            input.AgDocNo = this.DocumentExtraInfo.AgDocNo;
            input.AgDocDate = this.DocumentExtraInfo.AgDocDate;
            input.AgGENo = this.DocumentExtraInfo.AgGENo;
            input.AgGEDate = this.DocumentExtraInfo.AgGEDate;
            input.AgAlertNo = this.DocumentExtraInfo.AgAlertNo;
            input.AgAlertDate = this.DocumentExtraInfo.AgAlertDate;
            input.AgGEID = this.DocumentExtraInfo.AgGE.id;
            input.AgAlertID = this.DocumentExtraInfo.AgAlert.id;
            input.AgBillID = "";
            input.DocumentGateEntryID = this.DocumentExtraInfo.DocumentGateEntry.id;
            input.AutoExpiryDate = this.DocumentExtraInfo.AutoExpiryDate;
            input.PostingOption = this.DocumentExtraInfo.PostingOption;
            input.RateListID = this.DocumentExtraInfo.RateList.id;
            input.KanTransportationMode = this.DocumentExtraInfo.KanTransportationMode;
            input.KanVehicleType = this.DocumentExtraInfo.KanVehicleType;
            input.KanDestinationID = this.DocumentExtraInfo.KanDestination.id;
            input.DiscountCategoryID = this.DocumentExtraInfo.DiscountCategory.id;
            // This is the only builder here that accepts a null Detail, in which case all four
            // totals stay zero.
            if (this.Detail != null)
            {
                foreach (var item in this.Detail)
                {
                    input.TotalDocQty += item.DocQty;
                   // A line with no stock quantity counts its document quantity instead: DocQty 5
                   // with StkQty 0 adds 5, while DocQty 5 with StkQty 4 adds 4.
                   input.TotalStkQty += item.StkQty == 0 ? item.DocQty : item.StkQty;
                   input.TotalGPackQty += item.GPackQty;
                   input.TotalPackQty += item.PackQty;

                }
            }
            return input;
        }
        /// <summary>
        /// Copies the header ids and the source godown, then turns each line into a batch detail
        /// with GetFromItem, keeping line order; a null Detail throws here.
        /// </summary>
        public LANRERIAInputFor_SaveInBatch InputFor_SaveInBatch()
        {
            LANRERIAInputFor_SaveInBatch input = new LANRERIAInputFor_SaveInBatch();
            input.VID = this.CommonInfo.ID;
            input.VType = this.CommonInfo.VType;
            input.BranchID = this.CommonInfo.Branch.id;
            input.DivisionID = this.CommonInfo.Division.id;
            input.VDate = this.CommonInfo.VDate;
            input.GodownID = this.Godown.id;
            input.CombinedVNo = this.CommonInfo.VNo.CombineVoucherNumber;
            input.Detail = new List<LANRERIAInputFor_SaveInBatchDetail>();
            foreach (LANRERIAWebDocItemDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInBatchDetail det = new LANRERIAInputFor_SaveInBatchDetail();
                det.GetFromItem(item);
                input.Detail.Add(det);
            }
            return input;
        }
        /// <summary>
        /// Always tags the linkage as MaterialConversion and passes ParentDocumentOnUI through,
        /// with one linkage detail per line built by GetFromItem in list order.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage input = new LANRERIAInputFor_SaveInLinkage();
            input.VID = this.CommonInfo.ID;
            input.VType = this.CommonInfo.VType;
            input.BranchID = this.CommonInfo.Branch.id;
            input.DivisionID = this.CommonInfo.Division.id;
            input.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            input.VDate = this.CommonInfo.VDate;
            input.ParentDocumentOnUI = this.ParentDocumentOnUI;
            input.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (LANRERIAWebDocItemDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail det = new LANRERIAInputFor_SaveInLinkageDetail();
                det.GetFromItem(item);
                input.Detail.Add(det);
            }
            return input;
        }

        /// <summary>
        /// For each line, copies the line, item, sub-item and UPC ids, takes the parent detail id
        /// from LinkageInfo.DetailID, and passes the line's MultiDetail collection along.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail input = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
            input.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo detail = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                detail.ID = item.ID;
                detail.ItemID = item.Item.id;
                detail.SubItemID = item.SubItem.id;
                detail.UPCID = item.UPC.id;
                detail.parentDetailID = item.LinkageInfo.DetailID;
                detail.lstMultiDetail = item.MultiDetail;
                input.lstDetail.Add(detail);
            }
            return input;
        }
        /// <summary>
        /// ConvRate is always 1 for this document; each line becomes one detail record through
        /// GetFromItem, in list order.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin input = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            input.VID = this.CommonInfo.ID;
            input.VType = this.CommonInfo.VType;
            input.BranchID = this.CommonInfo.Branch.id;
            input.DivisionID = this.CommonInfo.Division.id;
            input.ConvRate = 1;
            input.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo detail = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                detail.GetFromItem(item);
                input.lstDetail.Add(detail);
            }
            return input;
        }
    }
}
