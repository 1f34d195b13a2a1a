/*
 * Carries ten free-form user-defined string fields for a master record as a data contract.
 * Cleaning changes nothing, and validation returns success for any content, so null or blank
 * strings pass through unchanged.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMasterUDF : TORLANIAWebClass
    {
        #region UDF Variables
        [DataMember]
        public string UDF1;
        [DataMember]
        public string UDF2;
        [DataMember]
        public string UDF3;
        [DataMember]
        public string UDF4;
        [DataMember]
        public string UDF5;
        [DataMember]
        public string UDF6;
        [DataMember]
        public string UDF7;
        [DataMember]
        public string UDF8;
        [DataMember]
        public string UDF9;
        [DataMember]
        public string UDF10;
        #endregion
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// There are no reference members other than strings, so there is nothing to recreate; null
        /// UDF values stay null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
