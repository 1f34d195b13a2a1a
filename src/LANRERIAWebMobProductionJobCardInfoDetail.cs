/*
 * Describes one operation row of a production job card: item, sub-item, a sequence number and the
 * operation, each exposed as a data member. The constructor creates empty references for the three
 * object fields, so a new row can be read before it is filled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionJobCardInfoDetail : TORLANIAWebClass
    {
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public int Sequence;
        [DataMember]
        public IDName Operation;

        public LANRERIAWebMobProductionJobCardInfoDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            Operation = new IDName();
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retvalue = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
