/*
 * Holds the numbering settings for a document series as a data contract: whether a prefix and
 * suffix are needed, auto or manual code, digit count, and whether the auto prefix may be changed.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract()] public class LANRERIAWebNumberingConfig : TORLANIAWebClass
    {
        [DataMember] public LANRERIAAutoManual PrefixReq;
        [DataMember] public LANRERIAAutoManual SuffixReq;
        [DataMember] public LANRERIACodeAutoMannual CodeAutoMannual;
        [DataMember] public int NoOfDigits;
        [DataMember] public bool AutoPrefixChangable;
        
        /// <summary>
        /// Defaults are no prefix or suffix, an auto code and 4 digits. AutoPrefixChangable stays
        /// false.
        /// </summary>
        public LANRERIAWebNumberingConfig() { 
            PrefixReq = LANRERIAAutoManual.NotRequired;
            SuffixReq = LANRERIAAutoManual.NotRequired;
            CodeAutoMannual = LANRERIACodeAutoMannual.Auto;
            NoOfDigits = 4;
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        /// <summary>
        /// Resets nothing, so a deserialized instance keeps exactly the values that arrived.
        /// </summary>
        public void SetDefaultValuesAndCleanData() { }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            
        }
    }
}
