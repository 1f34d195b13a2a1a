/*
 * Serializable briefcase entry tying a menu object type to a caption, image name and tooltip, with
 * its master fields in CommonInfo and a RowStatus. SetDefaultValuesAndCleanData recreates
 * CommonInfo if it is null and then lets it clean itself. IsValid only checks that CommonInfo.Name
 * is not blank and returns NameBlank otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebConfigureBriefcaseInfo : TORLANIAWebClass
    {
        #region Public Members

        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public LANRERIAMenuMaster ObjectType;
        [DataMember]
        public string Caption;
        [DataMember]
        public string ImageName;
        [DataMember]
        public string ToolTipText;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Deserialization bypasses this constructor, so CommonInfo can still arrive null; call
        /// SetDefaultValuesAndCleanData before IsValid.
        /// </summary>
        public LANRERIAWebConfigureBriefcaseInfo() { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
        
        #endregion

        #region TORLANIAWebClass Members
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            else
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }
}
