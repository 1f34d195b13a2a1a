/*
 * Holds a transporter bill voucher: the header, posting accounts, transporter, GST type, billing
 * charges, TDS data and the bill lines. SetDefaultValuesAndCleanData fills null members, cleans
 * the nested parts, and then defaults the reference number and date from the voucher's own values.
 * IsValid checks the header, the date order, TDS, and then each line, returning the first failure.
 * The InputFor_ builders use Transporter as the party for every downstream call and take amounts
 * from BillingInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web.UI;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTransporterBillInfo : TORLANIAWebClass
    {
        #region Instance Members
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName PostingGL;
        [DataMember]
        public IDName PostingSL;
        [DataMember]
        public IDName Transporter;
        [DataMember]
        public IDName Item;
        [DataMember]
        public PurchaseGSTType GSTType;
        [DataMember]
        public LANRERIAWebBillingCharges BillingInfo;
        [DataMember]
        public IDName DeliveryState;
        [DataMember]
        public LANRERIAWebTDSInfo TDSInfo;
        [DataMember]
        public List<LANRERIAWebTransporterBillDetail> Detail;
        #endregion

        public LANRERIAWebTransporterBillInfo()
        {
            PostingGL = new IDName();
            PostingSL = new IDName();
            Transporter = new IDName();
            Item = new IDName();
            DeliveryState = new IDName();
            BillingInfo = new LANRERIAWebBillingCharges();
            TDSInfo = new LANRERIAWebTDSInfo();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Detail = new List<LANRERIAWebTransporterBillDetail>();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (PostingGL == null)
            {
                PostingGL = new IDName();
            }

            if (PostingSL == null)
            {
                PostingSL = new IDName();
            }

            if (Transporter == null)
            {
                Transporter = new IDName();
            }

            if (Item == null)
            {
                Item = new IDName();
            }

            if (DeliveryState == null)
            {
                DeliveryState = new IDName();
            }

            if (BillingInfo == null)
            {
                BillingInfo = new LANRERIAWebBillingCharges();
            }
            this.BillingInfo.SetDefaultValuesAndCleanData();

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            // CommonInfo must be created and cleaned here, because the reference defaults at the
            // end of this method read it.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Detail == null)
            {
                this.Detail = new List<LANRERIAWebTransporterBillDetail>();
            }


            foreach (LANRERIAWebTransporterBillDetail item in this.Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (this.TDSInfo == null)
            {
                this.TDSInfo = new LANRERIAWebTDSInfo();
            }
            this.TDSInfo.SetDefaultValuesAndCleanData();

            // A blank or whitespace reference number becomes the combined voucher number.
            if( string.IsNullOrWhiteSpace(CommonInfo.ReferenceNo ) )
            {
                CommonInfo.ReferenceNo = CommonInfo.VNo.CombineVoucherNumber;
            }

            // A reference date that parses to the database minimum date is treated as unset and is
            // replaced with the voucher date. Such a bill then passes the date-order check in
            // IsValid, because equal dates are allowed.
            if( LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) == LANRERIAConvert.DBMinimumDate)
            {
                CommonInfo.ReferenceDate = CommonInfo.VDate;
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_val = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Header validation runs first, so its error takes precedence over every later check.
            ret_val = CommonInfo.IsValid(master_type);

            if (ret_val.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_val;
            }

            if (LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) > LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate))
            {
                // This message is a literal, and unlike the gate entry it carries no sub error
                // code.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Cannot be Greater than voucher date");
            }

            // TDS is validated after the dates and before the lines, so a TDS error hides any line
            // error.
            ret_val = this.TDSInfo.IsValid(master_type);
            if (ret_val.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_val;
            }

            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            // The result of the first line that fails is returned, and later lines are not
            // checked.
            foreach (LANRERIAWebTransporterBillDetail item in this.Detail)
            {
                ret_val = item.IsValid(master_type);
                if (ret_val.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret_val;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        #region Functions to get input for db dependency calls
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo param = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            // The transporter fills the party slot for authorization.
            param.Party.id = this.Transporter.id;
            param.Department.id = "";
            param.Project.id = "";
            param.Remark = "";
            // Authorization is judged on the full bill amount, before retentions and advance are
            // taken off.
            param.Amount = this.BillingInfo.BillAmount;
            
                        
            param.currentLevel = LANRERIAAuthLevel.CreatedLevel;
            return param;
        }

        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail()
        {
            // Outstanding is the bill amount less both retentions, other retention and the
            // advance. For example, 1000 - 50 - 20 - 10 - 100 gives 820. The conversion rate is
            // fixed at 1.
            return new LANRERIAInputFor_BillOutstandingDetail()
            {
                VID = this.CommonInfo.ID,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
                VType = this.CommonInfo.VType,
                PartyID = this.Transporter.id,
                VDate = this.CommonInfo.VDate,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                ToBranchID = "",
                ToDivisionID = "",
                TotalAmount = this.BillingInfo.BillAmount - this.BillingInfo.Retention1Amount - this.BillingInfo.Retention2Amount - this.BillingInfo.RetentionOther - this.BillingInfo.AdvanceAmount,
                ConvRate = 1,
                VoucherDrCr = this.CommonInfo.VoucherProcessVariables.VoucherDebitCredit
            };
        }

        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST()
            {
                VDate = this.CommonInfo.VDate,
                BranchID = this.CommonInfo.Branch.id,
                PartyID = this.Transporter.id,
                VType = this.CommonInfo.VType,
                GSTType = this.GSTType.GetHashCode(),

            };
        }

        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail()
        {
            return new LANRERIAInputFor_SaveInTDSDetail()
            {
                VID = this.CommonInfo.ID,
                VDate = this.CommonInfo.VDate,
                VType = this.CommonInfo.VType,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                PartyID = this.Transporter.id,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,                
                ConvRate = 1,                
            };
        }
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin param = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(param);
            // The place of supply comes from the delivery state.
            param.PlaceOfSupply.SetValue(this.DeliveryState);
            BillingInfo.SetValueForSaveInDocumentExtin(param);
            // The quantity totals are sent as zero for a transporter bill.
            param.TotalDocQty = 0;
            param.TotalStkQty = 0;
            param.TotalGPackQty = 0;
            param.TotalPackQty = 0;
            if (this.Detail != null)
            {
                foreach (LANRERIAWebTransporterBillDetail detail in this.Detail)
                {

                }
            }
            return param;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException param = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            // The exception check uses both billing discount values and the transporter as the
            // party.
            param.Discount1Value = this.BillingInfo.Discount1Value;
            param.Discount2Value = this.BillingInfo.Discount2Value;
            param.PartyID = this.Transporter.id;
            return param;
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            // No bill-specific values are added, so the narration depends only on the header and
            // the configuration.
            Dictionary<LANRERIANarrationOption, string> Values = new Dictionary<LANRERIANarrationOption, string>();
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, Values);
        }
        #endregion
    }
}
