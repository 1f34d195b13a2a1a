/*
 * Pairs an item_id with a double qty; its cleaning method does nothing and IsValid accepts every
 * instance.
 */
using System.Runtime.Serialization;


namespace ObmeNia
{
    public class ABBundle
    {
        [DataMember]
        public string item_id;

        [DataMember]
        public double qty;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }
    }
}
