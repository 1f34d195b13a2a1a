/*
 * Contact-person contract with ID, name, designation, a default flag, row status and a nested
 * address, plus the GetControlValues, SetDefaultValuesAndCleanData and IsValid trio found on the
 * other web classes.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebContactPersonInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string Designation;

        [DataMember]
        public bool IsDefault;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        [DataMember]
        public LANRERIAWebAddressInfo Address;

        public LANRERIAWebContactPersonInfo()
        {
            Address = new LANRERIAWebAddressInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Restores Address when incoming data left it null, so code reading its members after
            // cleaning does not fault.
            if (Address == null)
            {
                Address = new LANRERIAWebAddressInfo();
            }
        }

        /// <summary>
        /// master_type is ignored and the result is always Success with an empty message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
