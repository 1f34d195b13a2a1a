/*
 * Plain data contracts for purchase-order exchange: an order header with its lines, a GRN header
 * with line-and-device rows, and a per-order result. Nearly every value, including quantities,
 * prices, rates and dates, travels as a string, so any parsing or conversion happens outside these
 * classes. None of these classes has validation or cleaning methods; they only carry what is
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    /// <summary>
    /// One GRN row, linking lineguid to a sku and the device values; nothing here checks that
    /// lineguid matches an order line.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebGarmeroPurchaseGRNDetail
    {
        [DataMemberAttribute]
        public String lineguid;
        [DataMemberAttribute]
        public String sku;
        [DataMemberAttribute]
        public String devicesn;
        [DataMemberAttribute]
        public String onumac;
        [DataMemberAttribute]
        public String rtrmac;
    }
    [DataContractAttribute]
    public class LANRERIAWebGarmeroPurchaseOrderDetail
    {
        [DataMemberAttribute]
        public String guid;
        [DataMemberAttribute]
        public String sku;
        [DataMemberAttribute]
        public String units;
        [DataMemberAttribute]
        public String quantity;
        [DataMemberAttribute]
        public String price;
        [DataMemberAttribute]
        public String taxcode;
        [DataMemberAttribute]
        public String rcvdate;
    }
    [DataContractAttribute]
    public class LANRERIAWebGarmeroPurchaseGRNInfo
    {
        [DataMemberAttribute]
        public String _id;
        [DataMemberAttribute]
        public String operation;
        [DataMemberAttribute]
        public String ponumber;
        [DataMemberAttribute]
        public String poguid;
        [DataMemberAttribute]
        public String location;
        [DataMemberAttribute]
        public String rcvdate;
        [DataMemberAttribute]
        public String branchcode;
        [DataMemberAttribute]
        public List<LANRERIAWebGarmeroPurchaseGRNDetail> polineanddevice;
        /// <summary>
        /// The empty list exists only for instances built in code. DataContractSerializer does not
        /// run constructors, so with that serializer a payload lacking polineanddevice leaves the
        /// list null.
        /// </summary>
        public LANRERIAWebGarmeroPurchaseGRNInfo()
        {
            polineanddevice = new List<LANRERIAWebGarmeroPurchaseGRNDetail>();
        }
    }
    [DataContractAttribute]
    public class LANRERIAWebGarmeroPurchaseOrderInfo
    {
        [DataMemberAttribute]
        public String _id;
        [DataMemberAttribute]
        public String operation;
        [DataMemberAttribute]
        public String branchcode;
        [DataMemberAttribute]
        public String createddate;
        [DataMemberAttribute]
        public String ponumber;
        [DataMemberAttribute]
        public String poguid;
        [DataMemberAttribute]
        public String vendorname;
        [DataMemberAttribute]
        public String location;
        [DataMemberAttribute]
        public String city;
        [DataMemberAttribute]
        public String vchrpfx;
        [DataMemberAttribute]
        public String classificatiocode;
        [DataMemberAttribute]
        public String currency;
        /// <summary>
        /// convrate is a string like the other members, not a Double as in the proforma invoice
        /// contract.
        /// </summary>
        [DataMemberAttribute]
        public String convrate;
        [DataMemberAttribute]
        public List<LANRERIAWebGarmeroPurchaseOrderDetail> polines;
        /// <summary>
        /// As with the GRN constructor, polines is non-null only for instances created with new, or
        /// when the payload includes it.
        /// </summary>
        public LANRERIAWebGarmeroPurchaseOrderInfo()
        {
            polines = new List<LANRERIAWebGarmeroPurchaseOrderDetail>();
        }
    }

    [DataContractAttribute]
    public class LANRERIAWebGarmeroPurchaseOrderResult
    {
        [DataMemberAttribute]
        public String _id;
        [DataMemberAttribute]
        public String operation;
        [DataMemberAttribute]
        public String ponumber;
        [DataMemberAttribute]
        public String poguid;
        /// <summary>
        /// result is the only numeric member, and its codes are not interpreted in these classes.
        /// </summary>
        [DataMemberAttribute]
        public Int32 result;
    }
}
