/*
 * Holds a territory master: state and parent links, a territory type and the shared master fields.
 * The constructor creates the defaults, and IsValid requires a non-blank name. The InputFor
 * methods build a master-number request and an authorization request from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTerritoryMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName State;
        [DataMember]
        public IDName Parent;
        [DataMember]
        public LANRERIATerritoryType TerritoryType;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebTerritoryMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.State = new IDName();
            this.Parent = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only CommonInfo is restored and then cleaned. Unlike in the constructor, a null State or
        /// Parent stays null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Reads CommonInfo.Name directly, so deserialized data should pass through
        /// SetDefaultValuesAndCleanData first. Whitespace-only names are rejected.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }
        /// <summary>
        /// Sets the department and project IDs and the remark to empty strings and starts approval
        /// at level 1. Branch is not set here.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo s = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            {
                s.Department.id = "";
                s.Project.id = "";
                s.Remark = "";
                s.currentLevel = 1;
            }
            return s;
        }
    }    
}
