/*
 * Holds a material requisition document as a data contract: its header references (party, branch,
 * requester, currency, godown, brand, vendor, department), the shared transaction header in
 * CommonInfo, the item lines in Detail and several extra-info parts. SetDefaultValuesAndCleanData
 * replaces null members and asks each nested part and line to clean itself. IsValid checks the
 * lines. The InputFor_* methods then turn the same header and lines into separate input objects
 * for voucher numbering, authorization, exception lookup and the save steps. Those methods and
 * GetDefaultNarration dereference CommonInfo, Detail, PartyInfo and the line members without null
 * checks, so they depend on the nulls having been filled first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMaterialRequisitionInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// ConvRate is a plain double that is only copied into InputFor_SaveInDocumentDetailExtin.
        /// Cleaning does not reset it, so an unset value stays 0.
        /// </summary>
        [DataMember]
        public IDName Party; [DataMember] public IDName OnBranch; [DataMember] public IDName RequisitionBy; [DataMember] public IDName Currency; [DataMember] public IDName Godown; [DataMember] public double ConvRate;
        [DataMember]
        public IDName Brand;
        [DataMember]
        public IDName SuggestedVendor;
        [DataMember]
        public IDName Department; [DataMember] public LANRERIAWebDocumentExtraInfo DocumentExtin;
        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;
        [DataMember]
        public LANRERIAWebPartyDocInfo PartyInfo;
        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;
        
        /// <summary>
        /// Every reference member is created here, so an instance built in code has no null parts.
        /// Deserialized instances skip this constructor, which is why SetDefaultValuesAndCleanData
        /// repeats the same null checks.
        /// </summary>
        public LANRERIAWebMaterialRequisitionInfo()
        {
            Party = new IDName(); Godown = new IDName(); Currency = new IDName(); Brand = new IDName();
            
            PartyInfo = new LANRERIAWebPartyDocInfo();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentExtin = new LANRERIAWebDocumentExtraInfo();
            Detail = new List<LANRERIAWebDocItemDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo(); OnBranch = new IDName();
            RequisitionBy = new IDName();
            Department = new IDName(); DocumentUDF = new LANRERIAWebDocumentUDF(); SuggestedVendor = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Only null members are replaced, so values already present are kept and calling this
        /// again changes nothing further. Each nested part and every Detail line then runs its own
        /// cleaning, even when it was just created.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            //First Fix the objects, which are required and are null
            if (Party == null) { Party = new IDName(); }
            if (Currency == null) { Currency = new IDName(); } if (SuggestedVendor == null) { SuggestedVendor = new IDName(); }
            if (Godown == null) { Godown = new IDName(); }
            if (Brand == null) { Brand = new IDName(); }
           
            if (PartyInfo == null) { PartyInfo = new LANRERIAWebPartyDocInfo(); } PartyInfo.SetDefaultValuesAndCleanData();
            if (LogisticInfo == null) { LogisticInfo = new LANRERIAWebLogisticInfo(); } LogisticInfo.SetDefaultValuesAndCleanData();
            if (DocumentExtin == null) { DocumentExtin = new LANRERIAWebDocumentExtraInfo(); } DocumentExtin.SetDefaultValuesAndCleanData();
            // A null Detail becomes an empty list with no lines to clean. IsValid later rejects
            // that empty list.
            if (Detail == null) { Detail = new List<LANRERIAWebDocItemDetail>(); } foreach (LANRERIAWebDocItemDetail a in Detail) { a.SetDefaultValuesAndCleanData(); }
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebTransactionCommonInfo(); } CommonInfo.SetDefaultValuesAndCleanData();
            if (OnBranch == null) { OnBranch = new IDName(); }
            if (RequisitionBy == null) { RequisitionBy = new IDName(); }
            if (Department == null) { Department = new IDName(); }
        }
        /// <summary>
        /// Builds a map from each narration option to the text it should insert: the agent, party
        /// and salesman names, with an empty string for the cash/bank ledger option. It passes that
        /// map with the voucher config to CommonInfo.AddDefaultNarrationComponent and returns that
        /// result unchanged. Each option is added once, since Dictionary.Add throws on a repeated
        /// key.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationComponent = new Dictionary<LANRERIANarrationOption, string>();
            #region Making Dictionary of NarrationOption
            NarrationComponent.Add(LANRERIANarrationOption.txtAgent, PartyInfo.Agent.name);
            NarrationComponent.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            NarrationComponent.Add(LANRERIANarrationOption.txtParty, Party.name);
            NarrationComponent.Add(LANRERIANarrationOption.txtSalesman, PartyInfo.Salesman.name);
            #endregion

            #region Adding Voucher Component
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationComponent);
            #endregion
        }
        /// <summary>
        /// A null or empty Detail fails at once with the at-least-one-line sub-error. Otherwise the
        /// lines are checked in order and the first non-Success result is returned. For example,
        /// with three lines where the second fails, the second line's result comes back and the
        /// third is never checked. Success is returned only when every line passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }
            // Because Detail is known to be non-empty here, the loop always overwrites this
            // placeholder before any return, so the generic "Error" object itself is never
            // returned.
            LANRERIAServiceRetObject ErrRet = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach (LANRERIAWebDocItemDetail a in Detail)
            {
                ErrRet = a.IsValid(master_type);
                if (ErrRet.ReturnCode != LANRERIAServiceError.Success) { return ErrRet; }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        /// <summary>
        /// The constructor copies the header from CommonInfo. The nested initializers such as Party
        /// = { id = ... } set id on the objects that already hold those properties rather than
        /// replacing them. Top1ItemGroup reads Detail[0], so at least one line must exist, as
        /// IsValid requires; with an empty list this throws ArgumentOutOfRangeException. Department
        /// and Project ids are blank and currentLevel starts at 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = Party.id },
                Brand = { id = Brand.id },
                Top1ItemGroup = { id = Detail[0].ItemUIProperty.ItemGroup.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
        /// <summary>
        /// CommonInfo, LogisticInfo and PartyInfo each write their own values into the same ret
        /// object, and DocumentUDF is assigned directly between them.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin ret = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(ret);
            ret.DocumentUDF = DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(ret);
            PartyInfo.SetValueForSaveInDocumentExtin(ret);
            return ret;
        }
        /// <summary>
        /// Header keys and the date come from CommonInfo, with the service type fixed to
        /// MaterialConversion. Each Detail line yields one linkage entry through GetFromItem, in
        /// the same order as Detail.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage ret = new LANRERIAInputFor_SaveInLinkage();
            ret.VID = CommonInfo.ID;
            ret.VType = CommonInfo.VType;
            ret.BranchID = CommonInfo.Branch.id;
            ret.DivisionID = CommonInfo.Division.id;
            ret.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            ret.VDate = CommonInfo.VDate;
            ret.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (LANRERIAWebDocItemDetail a in Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail b = new LANRERIAInputFor_SaveInLinkageDetail();
                b.GetFromItem(a);
                ret.Detail.Add(b);
            }
            return ret;
        }
        /// <summary>
        /// There is one entry per Detail line, carrying the line ID, its item, sub-item and UPC
        /// ids, and the parent detail id taken from the line's LinkageInfo. The line's MultiDetail
        /// is assigned to lstMultiDetail as it stands.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail ret = new LANRERIAInputFor_SaveInMultiDetail(CommonInfo);
            ret.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail a in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo b = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                b.ID = a.ID;
                b.ItemID = a.Item.id;
                b.SubItemID = a.SubItem.id;
                b.UPCID = a.UPC.id;
                b.parentDetailID = a.LinkageInfo.DetailID;
                b.lstMultiDetail = a.MultiDetail;
                ret.lstDetail.Add(b);
            }
            return ret;
        }
        /// <summary>
        /// Unlike the linkage input, this one also carries the header ConvRate. Each line is
        /// converted by its own GetFromItem, one entry per line.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin ret = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            ret.VID = CommonInfo.ID; ret.VType = CommonInfo.VType;
            ret.BranchID = CommonInfo.Branch.id; ret.DivisionID = CommonInfo.Division.id;
            ret.ConvRate = ConvRate;
            ret.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail a in Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo b = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                b.GetFromItem(a);
                ret.lstDetail.Add(b);
            }
            return ret;
        }
        /// <summary>
        /// Unlike the other save inputs, this one also takes the voucher number VNo from
        /// CommonInfo. Each line contributes only its ID and its RawFinishInfo.
        /// </summary>
        public LANRERIAInputFor_SaveInRawFinish InputFor_SaveInRawFinish()
        {
            LANRERIAInputFor_SaveInRawFinish ret = new LANRERIAInputFor_SaveInRawFinish();
            ret.VID = CommonInfo.ID;
            ret.VType = CommonInfo.VType;
            ret.BranchID = CommonInfo.Branch.id;
            ret.VDate = CommonInfo.VDate;
            ret.DivisionID = CommonInfo.Division.id;
            ret.VNo = CommonInfo.VNo;
            ret.Detail = new List<LANRERIAInputFor_SaveInRawFinish_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail a in Detail)
            {
                LANRERIAInputFor_SaveInRawFinish_ItemInfo b = new LANRERIAInputFor_SaveInRawFinish_ItemInfo();
                b.ID = a.ID;
                b.RawFinInfo = a.RawFinishInfo;
                ret.Detail.Add(b);
            }
            return ret;
        }
    }
}
