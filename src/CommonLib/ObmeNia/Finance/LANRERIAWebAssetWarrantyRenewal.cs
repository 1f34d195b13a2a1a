/*
 * Models an asset warranty renewal voucher: a header made of shared transaction common info and an
 * asset type, plus a list of renewal lines. Each line names the asset, item grouping, vendor,
 * period and charges beside the previous renewal's vendor, period and charges.
 * SetDefaultValuesAndCleanData replaces null nested references through the whole graph, which
 * matters because formatters such as InputFor_UpdateTaxInfoAsPerGST read CommonInfo.Branch.id
 * without checks. IsValid checks the common info, then requires at least one line and asks each
 * line to validate. The input formatters derive numbering, authorization and exception requests
 * from CommonInfo alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One renewal line; the Last* fields sit beside the new vendor, dates and charges so both
    /// periods travel in the same record.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebAssetWarrantyRenewalDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Asset;

        [DataMember]
        public IDName ItemGroup;

        [DataMember]
        public IDName ItemSubGroup;

        [DataMember]
        public IDName Item;

        /// <summary>
        /// Dates are carried as strings; nothing in this class parses or compares them.
        /// </summary>
        [DataMember]
        public string StartFrom;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public IDName Vendor;

        [DataMember]
        public double Charges;

        [DataMember]
        public IDName LastVendor;

        [DataMember]
        public string LastStartFrom;

        [DataMember]
        public string LastValidUpto;

        [DataMember]
        public double LastCharges;

        [DataMember]
        public string Description;

        /// <summary>
        /// All six IDName references are created up front so a new line can be read without null
        /// checks; ID, the dates and Description stay null.
        /// </summary>
        public LANRERIAWebAssetWarrantyRenewalDetail()
        {
            Asset = new IDName();
            ItemGroup = new IDName();
            ItemSubGroup = new IDName();
            Item = new IDName();
            Vendor = new IDName();
            LastVendor = new IDName();
        }

        #region TORLANIAWebClass

        /// <summary>
        /// Returns null rather than a dictionary, so any caller merging control values must handle
        /// null for this type.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Recreates only the IDName fields that deserialization left null; string and numeric
        /// fields keep whatever was received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Master
            if (Asset == null)
                Asset = new IDName();
            if (Vendor == null)
                Vendor = new IDName();
            if (ItemGroup == null)
                ItemGroup = new IDName();
            if (ItemSubGroup == null)
                ItemSubGroup = new IDName();
            if (Item == null)
                Item = new IDName();
            if (LastVendor == null)
                LastVendor = new IDName();
        }

        /// <summary>
        /// Returns Success for any line, whatever its fields hold, so the parent's per-line loop
        /// passes every line.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject validateObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, string.Empty);
        }

        #endregion
    }


    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebAssetWarrantyRenewalInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public LANRERIABusinessAdmin AssetType;

        [DataMember]
        public List<LANRERIAWebAssetWarrantyRenewalDetail> lstDetail;

        public LANRERIAWebAssetWarrantyRenewalInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            lstDetail = new List<LANRERIAWebAssetWarrantyRenewalDetail>();
        }

        #region TORLANIAWebClass

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Common Info Set default values
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            // CommonInfo is guaranteed to exist before its own cleanup runs, and each renewal line
            // is then cleaned in turn.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (lstDetail == null)
                lstDetail = new List<LANRERIAWebAssetWarrantyRenewalDetail>();
            foreach (var item in lstDetail)
                item.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// The GST lookup input uses only the voucher date, branch and voucher type; no party or
        /// place of supply is set for this voucher.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST()
            {
                VDate = CommonInfo.VDate,
                BranchID = CommonInfo.Branch.id,
                VType = CommonInfo.VType
            };
        }

        /// <summary>
        /// The cash/bank ledger component is supplied as an empty string, and CommonInfo combines
        /// the components with the numbering and narration settings to produce the text.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationComponents = new Dictionary<LANRERIANarrationOption, string>();
            NarrationComponents.Add(LANRERIANarrationOption.txtCashBankLedger, string.Empty);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationComponents);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Checks stop at the first failure, in this order: common info, the empty-list check,
            // then each line. The returned object therefore describes only the earliest problem.
            LANRERIAServiceRetObject validateObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Common Info Validation
            validateObj = CommonInfo.IsValid(master_type);
            if (validateObj.ReturnCode != LANRERIAServiceError.Success)
                return validateObj;

            // A null or empty list fails with the DetailIsBlank sub-code; for example, a voucher
            // with zero lines returns Error before any line is examined.
            if (lstDetail == null || lstDetail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);

            foreach (LANRERIAWebAssetWarrantyRenewalDetail item in lstDetail)
            {
                validateObj = item.IsValid(master_type);
                if (validateObj.ReturnCode != LANRERIAServiceError.Success)
                    return validateObj;
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, string.Empty);
        }

        #endregion

        #region Input Formatters

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        /// <summary>
        /// Authorization input starts from CommonInfo, clears department, project and remark, and
        /// begins at approval level 1; no Amount is set here.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo item = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            item.Department.id = string.Empty;
            item.Project.id = string.Empty;
            item.Remark = string.Empty;
            item.currentLevel = 1;
            return item;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException input = new LANRERIAInputFor_GetVoucherException(CommonInfo);
            return input;
        }

        #endregion

    }
}
