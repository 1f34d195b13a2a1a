/*
 * Models an export shipping detail record: a buyer and two currencies as id/name pairs, order and
 * sales-order references, consignee, forwarder and notify parties, routing ports and countries,
 * and weight, volume and value totals. The constructor and SetDefaultValuesAndCleanData keep
 * CommonInfo and the three IDName members non-null. IsValid first defers to CommonInfo and then
 * requires three date fields to be filled. The voucher helpers build their requests from
 * CommonInfo. Values are stored as given; nothing here computes totals or converts between the two
 * currency amounts.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebExportShippingDetail : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// Buyer, Currency1 and Currency2 stay non-null after construction or cleaning, so code can
        /// read these references without a null check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName Buyer;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingNoids;
        /// <summary>
        /// Two currency slots; CurrentAmount1 and CurrentAmount2 sit beside them, but no code here
        /// links an amount to a currency.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName Currency1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName Currency2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shipdate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BOrderNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BOrderDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesOrderNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesOrderDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsineeName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsineeAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForwarderName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForwarderAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyName;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyAddress;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyName2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyAddress2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Packages;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Marka;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreCarriageBy;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherReference;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DesCountry;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreCarriagePlace;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginCountry;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PortOfDisch;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PortOfLoading;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinalDestination;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Instructions;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vessel_Flight;
        /// <summary>
        /// An int, so it reads 0 when absent; the other numeric members are doubles with the same
        /// zero default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DrawbackSchNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DrawbackRate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalCBM;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalVolumeWt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalNetWt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalGrossWt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CurrentAmount1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CurrentAmount2;
        /// <summary>
        /// Quantity, RealValue, Amount and FOBValue are independent inputs; no method here
        /// multiplies, sums or compares them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Quantity;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RealValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Amount;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FOBValue;
        public LANRERIAWebExportShippingDetail()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Currency1 = new IDName();
            Currency2 = new IDName();
            Buyer = new IDName();
        }
        /// <summary>
        /// Each reference member is restored on its own, so a payload that left out only Currency2
        /// gets just that one recreated. CommonInfo is cleaned whether or not it was replaced.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Below allow to create empty class and it will not break transact times
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (Buyer == null)
            {
                Buyer = new IDName();
            }
            if (Currency1 == null)
            {
                Currency1 = new IDName();
            }
            if (Currency2 == null)
            {
                Currency2 = new IDName();
            }
        }
        /// <summary>
        /// Builds a new dictionary on each call and fills it only with CommonInfo's control values;
        /// the shipping fields add nothing.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Retval = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Retval, CommonInfo.GetControlValues());
            return Retval;
        }
        /// <summary>
        /// Checks run in a fixed order and the first failure wins: CommonInfo, then ExpDate,
        /// BOrderDate and SalesOrderDate. IsNullOrWhiteSpace treats null, empty and all-space text
        /// alike, so an ExpDate of three spaces yields the Expdate message even if both order dates
        /// are also blank. No date format is checked, and the other fields are not examined.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retobj = CommonInfo.IsValid(master_type);
            if (retobj.ReturnCode != LANRERIAServiceError.Success)
            {
                return retobj;
            }
            if (string.IsNullOrWhiteSpace(ExpDate))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please enter Expdate");
            }
            if (string.IsNullOrWhiteSpace(BOrderDate))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please enter Order Date");
            }
            if (string.IsNullOrWhiteSpace(SalesOrderDate))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please enter sales Order Date");
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// Wraps CommonInfo in the exception-query input; no shipping field is passed.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
        /// <summary>
        /// Copies CommonInfo into an authorization request, then forces empty department, project
        /// and remark values and sets currentLevel to 1.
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
