/*
 * Holds a gate entry voucher as it is exchanged with the web client, and turns it into the
 * parameter objects for each database step of saving it. SetDefaultValuesAndCleanData replaces
 * null members with empty objects and cascades into the logistic, UDF, common and detail parts. It
 * should run before IsValid and the InputFor_ builders, because those read the members without
 * null checks. IsValid checks the shared header first, then the date order, then each detail line,
 * and stops at the first failure. Each InputFor_ method copies header values from CommonInfo and
 * per-line values from Detail into one call's input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGateEntryInfo : TORLANIAWebClass
    {
        #region Instance Members
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public string Time;
        /// <summary>
        /// Passed unchanged into the linkage input built by InputFor_SaveInLinkage.
        /// </summary>
        [DataMember]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        [DataMember]
        public IDName ParentDocument;
        [DataMember]
        public string ParentDocumentDate;
        [DataMember]
        public IDName Brand;
        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;
        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;
        #endregion
        
        /// <summary>
        /// Every reference member starts non-null, so a new instance can go straight to the
        /// builders. DataContract deserialization does not run this constructor, which is why
        /// SetDefaultValuesAndCleanData repeats these allocations for members the payload leaves
        /// null.
        /// </summary>
        public LANRERIAWebGateEntryInfo()
        {
            ParentDocument = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            Brand = new IDName();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentUDF = new LANRERIAWebDocumentUDF();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebDocItemDetail>();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (ParentDocument == null)
            {
                ParentDocument = new IDName();
            }

            if (Party == null)
            {
                Party = new IDName();
            }

            if (SubParty == null)
            {
                SubParty = new IDName();
            }

            if (Brand == null)
            {
                Brand = new IDName();
            }

            if (LogisticInfo == null)
            {
                LogisticInfo = new LANRERIAWebLogisticInfo();
            }
            // Nested cleanup runs only after the null check above, so a LogisticInfo missing from
            // the payload becomes a default object that is also cleaned.
            this.LogisticInfo.SetDefaultValuesAndCleanData();

            if (DocumentUDF == null)
            {
                DocumentUDF = new LANRERIAWebDocumentUDF();
            }
            this.DocumentUDF.SetDefaultValuesAndCleanData();

            // The header is ensured and cleaned before the detail lines, and IsValid and every
            // builder read CommonInfo unguarded.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Detail == null)
            {
                this.Detail = new List<LANRERIAWebDocItemDetail>();
            }


            // List entries are not null-checked, so each detail line in the payload must be
            // present for this call to succeed.
            foreach (LANRERIAWebDocItemDetail item in this.Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }            
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
             // The control values come entirely from the shared header; no gate entry field adds
             // to them.
             return CommonInfo.GetControlValues();
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> Values = new Dictionary<LANRERIANarrationOption, string>();
            // Only the party name is offered as a narration value, so Party must be non-null here,
            // as the constructor or cleanup ensures.
            Values.Add(LANRERIANarrationOption.txtParty, Party.name);
            
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, Values);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_val = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Header validation runs first, so a header error is returned before any date or
            // detail check is made.
            ret_val = CommonInfo.IsValid(master_type);

            if (ret_val.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_val;
            }

            // A reference date later than the voucher date is rejected, while equal dates pass;
            // for example, a reference date of the 5th and a voucher date of the 4th fails here.
            if(LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) > LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgCantbeGreaterthanVoucherDate", StringType.Message.ToString()), LANRERIASubErrorCode.Ref_Date_Cannott_be_Greater_than_Voucher_Date);
            }

            // This uses the same message key as the reference date check but returns its own sub
            // error code, so callers can tell the two cases apart.
            if(LANRERIAConvert.ToDateTimeFromString(this.ParentDocumentDate) > LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgCantbeGreaterthanVoucherDate", StringType.Message.ToString()), LANRERIASubErrorCode.Parent_Doc_Date_Cannot_be_Greater_than_Voucher_Date);
            }

            // A null or empty Detail is rejected before the per-line loop, so the loop below
            // always has at least one line.
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            // The result of the first line that fails is returned as is, and later lines are not
            // checked.
            foreach (LANRERIAWebDocItemDetail item in this.Detail)
            {
                ret_val = item.IsValid(master_type);
                if (ret_val.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret_val;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #region Functions to get input for db dependency calls
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            // Numbering depends only on the shared header.
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {

            LANRERIAWebVoucherAuthorizationInfo param = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            param.Party.id = this.Party.id;
            param.Brand.id = this.Brand.id;
            // The top item group comes from the first detail line's item group. This needs at
            // least one detail line, which IsValid requires.
            param.Top1ItemGroup.id = this.Detail[0].ItemUIProperty.ItemGroup.id;
            // Department, project and remark are sent blank for a gate entry.
            param.Department.id = "";
            param.Project.id = "";
            param.Remark = "";
            // Authorization always starts at the created level for this request.
            param.currentLevel = LANRERIAAuthLevel.CreatedLevel;
            return param;
        }

        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin param = new LANRERIAInputFor_SaveInDocumentExtin();
            // The header writes its fields first, then the UDF object and the logistic part fill
            // in theirs on the same parameter.
            CommonInfo.SetValueForSaveInDocumentExtin(param);
            param.DocumentUDF = this.DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(param);
            // The totals are reset before summing, so they reflect only the current Detail list.
            param.TotalDocQty = 0;
            param.TotalStkQty = 0;
            param.TotalGPackQty = 0;
            param.TotalPackQty = 0;
            
            if (this.Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail detail in this.Detail)
                {
                    param.TotalDocQty += detail.DocQty;
                    // A line with no stock quantity counts its document quantity instead. For
                    // example, DocQty 5 with StkQty 0 adds 5, while DocQty 5 with StkQty 4 adds 4.
                    param.TotalStkQty += detail.StkQty == 0 ? detail.DocQty : detail.StkQty;
                    param.TotalGPackQty += detail.GPackQty;
                    param.TotalPackQty += detail.PackQty;
                }
            }
            
            return param;
        }

        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage param = new LANRERIAInputFor_SaveInLinkage();
            param.VID = CommonInfo.ID;
            param.VType = CommonInfo.VType;
            param.BranchID = CommonInfo.Branch.id;
            param.DivisionID = CommonInfo.Division.id;
            // Every linkage input built here carries this fixed service in/out type.
            param.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            param.VDate = this.CommonInfo.VDate;
            param.ParentDocumentOnUI = ParentDocumentOnUI;
            param.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            // Unlike InputFor_SaveInDocumentExtin, this builder iterates Detail without a null
            // check, so cleanup must have run if the payload can omit it.
            foreach (LANRERIAWebDocItemDetail detail in this.Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail detail_info = new LANRERIAInputFor_SaveInLinkageDetail();
                // Each linkage row copies its own fields from the detail line through GetFromItem.
                detail_info.GetFromItem(detail);
                param.Detail.Add(detail_info);
            }
            
            return param;
        }

        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail param = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
            param.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail detail in this.Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo detail_info = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                detail_info.ID = detail.ID;
                detail_info.ItemID = detail.Item.id;
                detail_info.SubItemID = detail.SubItem.id;
                detail_info.UPCID = detail.UPC.id;
                // The parent detail ID comes from the line's linkage info, so LinkageInfo must be
                // non-null on every line.
                detail_info.parentDetailID = detail.LinkageInfo.DetailID;
                detail_info.lstMultiDetail = detail.MultiDetail;
                param.lstDetail.Add(detail_info);
            }

            return param;
        }

        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin param = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            param.VID = CommonInfo.ID;
            param.VType = CommonInfo.VType;
            param.BranchID = CommonInfo.Branch.id;
            param.DivisionID = CommonInfo.Division.id;

            param.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            // Each line gives one extension row, in the same order as Detail.
            foreach (LANRERIAWebDocItemDetail detail in this.Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo detail_info = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                detail_info.GetFromItem(detail);
                param.lstDetail.Add(detail_info);
            }

            return param;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException param = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            // Exception lookup adds both party and sub-party IDs to the header values.
            param.PartyID = this.Party.id;
            param.SubPartyID = this.SubParty.id;
            return param;
        }
        #endregion

    }
}
