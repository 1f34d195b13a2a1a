/*
 * Defines the serializable shapes of a pick-and-pack record. A header holds an ID, a description,
 * a voucher type and a list of detail lines. Each line carries an item, a sub-item, a quantity, a
 * unit, attributes and display properties. The constructors and SetDefaultValuesAndCleanData swap
 * null references for empty objects, so code that reads nested members after deserialization does
 * not meet null. IsValid in both classes reports success without reading any field.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPickAndPackDetail : TORLANIAWebClass
    {
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public double Quantity;
        [DataMember]
        public LANRERIAWebAttributes SubDetAttribute;
        [DataMember]
        public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty;
        [DataMember]
        public IDName Unit;
        
        /// <summary>
        /// Creates every reference-typed member up front. Quantity starts at 0.
        /// </summary>
        public LANRERIAWebPickAndPackDetail()
        {
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.SubDetAttribute = new LANRERIAWebAttributes();
            this.ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();
            this.Unit = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so members missing from incoming data
        /// arrive as null. This restores each member the constructor would have created and leaves
        /// existing values as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Item == null)
                this.Item = new IDName();
            if (this.SubItem == null)
                this.SubItem = new IDName();

            if (this.SubDetAttribute == null)
                this.SubDetAttribute = new LANRERIAWebAttributes();

            if (this.ItemUIProperty == null)
                this.ItemUIProperty = new LANRERIAWebDisplayItemProperyOnVoucher();

            if (this.Unit == null)
                this.Unit = new IDName();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    [DataContract]
    public class LANRERIAWebPickAndPackInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Description;
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public List<LANRERIAWebPickAndPackDetail> ItemDetail;
        
        public LANRERIAWebPickAndPackInfo()
        {
            this.ItemDetail = new List<LANRERIAWebPickAndPackDetail>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        
        /// <summary>
        /// Only a null ItemDetail is replaced. Lines already in the list are not visited here,
        /// because each line has its own SetDefaultValuesAndCleanData.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.ItemDetail == null)
                this.ItemDetail = new List<LANRERIAWebPickAndPackDetail>();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
