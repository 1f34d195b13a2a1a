/*
 * Models an export shipment insurance record that refers to a shipping detail through an IDName
 * reference. It holds company, supplier and notify parties, route and shipping dates, and a
 * currency with two values and a quantity. Construction and SetDefaultValuesAndCleanData keep
 * CommonInfo, ShippingDetail and Currency non-null. Validation rests wholly on CommonInfo, and
 * each InputFor method builds a request for another service from CommonInfo alone.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebExportShipmentInsurance : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// Reference to the related shipping detail record; nothing here checks that it is filled.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ShippingDetail;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BrandName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Items;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupplierName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupplierAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentFrom;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentTo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackagingAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppShipDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipMode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName Currency;
        /// <summary>
        /// Stored as given: neither value is derived from the other here, and both read 0 when
        /// absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RCValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FCValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Quantity;
        public LANRERIAWebExportShipmentInsurance()
        {
            ShippingDetail = new IDName();
            Currency = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }
        public void SetDefaultValuesAndCleanData()
        {
            // Below allow to create empty class and it will not break transact times
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (ShippingDetail == null)
            {
                ShippingDetail = new IDName();
            }
            if (Currency == null)
            {
                Currency = new IDName();
            }
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Retval = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Retval, CommonInfo.GetControlValues());
            return Retval;
        }
        /// <summary>
        /// Copies VDate, the branch id and VType from CommonInfo into a new tax-update input. Both
        /// CommonInfo and its Branch are dereferenced, so both must be non-null.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            LANRERIAInputFor_UpdateTaxInfoAsPerGST objUTITAPGST = new LANRERIAInputFor_UpdateTaxInfoAsPerGST();
            objUTITAPGST.VDate = this.CommonInfo.VDate;
            objUTITAPGST.BranchID = this.CommonInfo.Branch.id;
            objUTITAPGST.VType = this.CommonInfo.VType;
            return objUTITAPGST;
        }
        /// <summary>
        /// The insurance fields themselves are not checked: a failing CommonInfo result is returned
        /// unchanged, and otherwise the result is Success.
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
        /// Voucher-number input built from CommonInfo only.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
        /// <summary>
        /// Same authorization request shape as the other export records: department, project and
        /// remark blanked and currentLevel set to 1.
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
