/*
 * Holds one raw-material consumption line as a data contract: the item and sub item, UPC, unit,
 * attributes, branch, division, specific BOM, purchase order and sales order references, and a
 * quantity.
 */
using System;

using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebInputRMConsumption
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public IDName UPC;
        [DataMember]
        public LANRERIAWebAttributes Attribute;
        [DataMember]
        public IDName Division;
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName SpecificBOM;
        [DataMember]
        public IDName Unit;
        [DataMember]
        public IDName PODetail;
        [DataMember]
        public double Qty;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName PO;
        [DataMember]
        public IDName SalesOrder;
        [DataMember]
        public string SaleOrderDate;
        [DataMember]
        public string SaleOrderItemID;
        /// <summary>
        /// Only the IDName and attribute members get instances; ID, Qty and the sales order date
        /// and item id strings keep their defaults, and a deserialized object gets none of these
        /// instances because DataContractSerializer skips constructors.
        /// </summary>
        public LANRERIAWebInputRMConsumption()
        {
            Item = new IDName();
            SubItem = new IDName();
            UPC = new IDName();
            Unit = new IDName();
            Division = new IDName();
            Branch = new IDName();
            SpecificBOM = new IDName();
            PODetail = new IDName();
            Party = new IDName();
            SalesOrder = new IDName();
            PO = new IDName();
            Attribute = new LANRERIAWebAttributes();
        }
    }
}
