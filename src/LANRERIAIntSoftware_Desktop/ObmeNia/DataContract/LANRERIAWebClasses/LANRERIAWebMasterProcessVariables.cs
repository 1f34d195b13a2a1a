/*
 * Process-variable holder for master records with a single optional authorization flag;
 * GetControlValues returns null, SetDefaultValuesAndCleanData has nothing to reset, and IsValid
 * always returns Success without using master_type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMasterProcessVariables : TORLANIAWebClass
    {
        /// <summary>
        /// If omitted from incoming data, this stays false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool AuthorizationApplicable;
        

        public LANRERIAWebMasterProcessVariables()
        {
        }

        #region GetControlValues

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        #endregion GetControlValues


        #region SetDefaultValuesAndCleanData

        public void SetDefaultValuesAndCleanData()
        {
        }

        #endregion SetDefaultValuesAndCleanData

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
