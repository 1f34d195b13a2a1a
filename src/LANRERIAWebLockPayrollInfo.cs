/*
 * Serializable request to lock payroll for a month and year, with a FreezeOn value kept as a
 * string. No nested objects need defaults, and IsValid returns success for any Month, Year and
 * FreezeOn values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebLockPayrollInfo : TORLANIAWebClass
    {
        #region Public Members

        [DataMember]
        public int Month;

        [DataMember]
        public int Year;

        [DataMember]
        public string FreezeOn;

        #endregion

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }

        public void SetDefaultValuesAndCleanData() { }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }
}
