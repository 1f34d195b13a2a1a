/*
 * Models an export shipping invoice and its follow-up data: forwarder and freight charges, DDB
 * amounts with their GL and SL references, licence fields, bank realization and EBRC entries, and
 * several status values. All of it is flat data carried across a data-contract boundary, and
 * nothing in the class computes, reconciles or cross-checks the amounts, dates or statuses. The
 * constructor creates CommonInfo and every IDName reference, while SetDefaultValuesAndCleanData
 * restores only CommonInfo. Validation and the voucher helpers depend solely on CommonInfo.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    // Export Shipping Invoice
    public class LANRERIAWebExportShippingInvoice : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ProformaInvNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ForwardingAgent;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName Currency;
        /// <summary>
        /// The field and its type share the name ECRCStatus; C# settles such uses by context, so
        /// members of the type can still be written as ECRCStatus.Member inside this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ECRCStatus ECRCStatus;
        /// <summary>
        /// GL and SL references for the DDB entries. DDBAmount, ServiceTaxAmount and NetDDBAmount
        /// are stored separately, and NetDDBAmount is not computed from the others here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName DDBReceivedGL;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName DDBReceivedSL;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName DDBRevenueGL;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName DDBRevenueSL;
        /// <summary>
        /// LicSold and NotApply read false when absent, and nothing here ties LicSold to LicToWhom
        /// or LicSoldAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LicSold;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName LicToWhom;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NotApply;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForwarderBillNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForwarderBillDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EPCReceivedDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ERBCStatusDate;
        /// <summary>
        /// Stored as given; Amount and CurAmount are never converted with it in this class, and
        /// every double member reads 0 when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ConverRate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LeoNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LeoDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Amount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CurAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DDBAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ServiceTaxAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetDDBAmount;
        /// <summary>
        /// The charge fields, together with CargoSortingCharges and OtherCharges further down, are
        /// separate inputs; FOBAmount and FOBAmtAfterFreightCharges are not derived from them here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AirFreightCharges;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CCCharges;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UCClearenceAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CLPAmendMentAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LightLoad;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CargoCancelationAmt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CargoDetentionAmt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ForwarderCharges;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FOBAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FocusedBenefitAmt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FocusedRecievedAmt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RealizationAmt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ShortRealizationAmt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BankRecievedAmt;
        /// <summary>
        /// Dates are kept as raw text, so PaymentRecDate and the other date fields accept any
        /// format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankRefNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentRecDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FocusRecDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LCStatus LCSStatus;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LCReceivedDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRCRealDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PortCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateofOrigin;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PeriodOfPayment;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LetterNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CFSPortName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ROSLRecDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DBKSTRRecDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CargoSortingCharges;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OtherCharges;
        /// <summary>
        /// ROSL, STR and DBR values and their received counterparts are stored independently; no
        /// received amount is checked against its base amount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ROSLAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ROSLRecAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double STRRecAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DBRSTRAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LicAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SoldAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LicSoldAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicExcelInvNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UtilizedFOBAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FOBAmtAfterFreightCharges;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExcelInvNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EcomNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FocusAppliedDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EBRCNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EBRCBillID;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RealisationDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EBRCAmount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RealizationAmount2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double EBRCAmount2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ROSCTLAppliedAmt;
        /// <summary>
        /// The second realization set (RealizationAmount2, EBRCAmount2, BankRefNo2, EBRCNo2,
        /// EBRCBILLID2, EBRCRealizDate2) sits beside the first, and no code here chooses between
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankRefNo2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentRecDate2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankBillIDRef;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EBRCNo2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EBRCBILLID2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EBRCRealizDate2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ROSCTLAppliedDate;
        /// <summary>
        /// Reference and date pairs 3 to 5. Data member names default to the field names as
        /// written, so the lower-case Bankrefno4 and Bankrefno5 are part of the serialized
        /// contract, and renaming them would stop existing payloads from matching.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankRefNo3;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentRecDate3;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bankrefno4;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentRecDate4;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bankrefno5;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentRecDate5;
        /// <summary>
        /// Three status values of their own types. As with ECRCStatus and LCSStatus, an absent
        /// value deserializes to the type's default, and the field names, LCSSROSCTLApplytatus
        /// included, are part of the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FocusApplied_ExportShippingInvoice FocusApplyStatus;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROSCTLStatus_ExportShippingInvoice LCSSROSCTLApplytatus;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EBRCStatus_ExportShippingInvoice EBRCStatusForFocus;
        /// <summary>
        /// Creates every reference member, so a freshly constructed invoice can be read without
        /// null checks; status and numeric members keep their defaults.
        /// </summary>
        public LANRERIAWebExportShippingInvoice()
        {
            ProformaInvNo = new IDName();
            Currency = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            ForwardingAgent = new IDName();
            DDBReceivedGL = new IDName();
            DDBReceivedSL = new IDName();
            DDBRevenueGL = new IDName();
            DDBRevenueSL = new IDName();
            LicToWhom = new IDName();
        }
        /// <summary>
        /// Only CommonInfo is recreated when null. ProformaInvNo, Currency and the other IDName
        /// members are left as they arrived, so an instance whose constructor did not run can still
        /// hold null references after cleaning.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Below allow to create empty class and it will not break transact times
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Builds a fresh dictionary holding only CommonInfo's control values; the invoice fields
        /// add nothing.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Retval = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Retval, CommonInfo.GetControlValues());
            return Retval;
        }
        /// <summary>
        /// No invoice field is checked: a failing CommonInfo result is returned unchanged, and
        /// otherwise the result is Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retobj = CommonInfo.IsValid(master_type);
            if (retobj.ReturnCode != LANRERIAServiceError.Success)
            {
                return retobj;
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// Voucher-number request built from CommonInfo alone.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        /// <summary>
        /// Authorization request built from CommonInfo, with department, project and remark emptied
        /// and currentLevel set to 1, matching the other export records.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo retobject = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            retobject.Department.id = "";
            retobject.Project.id = "";
            retobject.Remark = "";
            retobject.currentLevel = 1;
            return retobject;
        }
    }
}
