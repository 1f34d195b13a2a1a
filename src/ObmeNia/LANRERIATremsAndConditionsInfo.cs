/*
 * Serializable terms and conditions master with a row status and common info.
 * SetDefaultValuesAndCleanData restores CommonInfo if it is missing, and IsValid then requires
 * only a non-blank name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTermsAndConditionsInfo : TORLANIAWebClass
    {
#pragma warning disable
        /// <summary>
        /// RowStatus is carried along, but IsValid does not check it, so any value passes.
        /// </summary>
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
#pragma warning restore
        public LANRERIAWebTermsAndConditionsInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Reads CommonInfo.Name directly. After deserialization, SetDefaultValuesAndCleanData must
        /// run first, or a null CommonInfo throws.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank",LANRERIASubErrorCode.NameBlank));
            }
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }
    }
}
