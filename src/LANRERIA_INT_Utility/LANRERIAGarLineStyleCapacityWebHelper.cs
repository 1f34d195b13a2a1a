/*
 * Records a quantity for a style as a web record with a row status. The constructor creates Style,
 * and SetDefaultValuesAndCleanData recreates it when null, so Style can be read without a null
 * check. GetControlValues returns null, and IsValid always reports Success.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGarLineStyleCapacityInfo:TORLANIAWebClass
    {
        public LANRERIAWebGarLineStyleCapacityInfo()
        {
            Style = new IDName();
        }
        
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Style;

        [DataMember]
        public double Qty;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if(Style==null)
            {
                Style = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
