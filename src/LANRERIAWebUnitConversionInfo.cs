/*
 * Serializable conversion between two units, Unit1 and Unit2, with a ConvFactor. The constructor
 * and SetDefaultValuesAndCleanData keep both IDName members non-null. IsValid accepts every
 * record, so a zero factor or the same unit on both sides passes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebUnitConversionInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Unit1;

        [DataMember]
        public IDName Unit2;

        /// <summary>
        /// Held as a double, so fractional factors such as 0.001 are allowed.
        /// </summary>
        [DataMember]
        public double ConvFactor;

        public LANRERIAWebUnitConversionInfo() { Unit1 = new IDName(); Unit2 = new IDName(); }

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData() 
        {
            if (Unit1 == null) Unit1 = new IDName();
            if (Unit2 == null) Unit2 = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }
}
