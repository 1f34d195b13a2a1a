/*
 * Serializable period lock given by PeriodFrom and PeriodTo strings. Nothing is parsed or compared
 * here: SetDefaultValuesAndCleanData is empty, and IsValid returns success for any pair, including
 * one where either value is null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebLockPeriodInfo : TORLANIAWebClass
    {
        #region Public Members

        [DataMember]
        public string PeriodFrom;

        [DataMember]
        public string PeriodTo;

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
