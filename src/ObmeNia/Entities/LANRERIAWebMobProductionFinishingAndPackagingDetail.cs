/*
 * One scanned child part for finishing and packaging, tied to an item and sub-item. The
 * constructor creates both for new instances, but deserialization leaves them as sent.
 */
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionFinishingAndPackagingDetail
	{
		[DataMember]
		public	string ID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        
        [DataMember]
		public	string ChildPartSerialNo;
        [DataMember]
        public int Seq;

        [DataMember]
		public	int LastStep;
	
	public LANRERIAWebMobProductionFinishingAndPackagingDetail() 
	{
		Item = new IDName();
		SubItem = new IDName();
	}
	}
}
