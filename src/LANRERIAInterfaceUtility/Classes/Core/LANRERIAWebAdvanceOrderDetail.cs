/*
 * Pairs an order reference with an amount for serialization; the constructor builds a fresh IDName
 * from the order's id and name instead of keeping the caller's instance.
 */
namespace ObmeNia
{
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebAdvanceOrderDetail
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Order;

        [System.Runtime.Serialization.DataMember]
        public double Amount;
        public LANRERIAWebAdvanceOrderDetail(IDName _OrderID, double _Amount)
        {
            Order = new IDName(_OrderID.id, _OrderID.name);
            Amount = _Amount;
        }
    }
}
