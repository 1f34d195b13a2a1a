/*
 * Serializable project site master combining the shared LANRERIAWebMasterCommonInfo with branch,
 * project and site type references and an address. SetDefaultValuesAndCleanData makes every
 * reference member non-null and lets CommonInfo clean itself; IsValid then requires a non-blank
 * name; the InputFor methods build numbering and authorization inputs from CommonInfo.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebProjectSiteMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName Project;
        [DataMember]
        public IDName SiteType;
        [DataMember]
        public LANRERIAWebAddressInfo Address;

		public LANRERIAWebProjectSiteMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Branch = new IDName();
            Project = new IDName();
            SiteType = new IDName();
            Address = new LANRERIAWebAddressInfo();
        }

        public System.Collections.Generic.Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // CommonInfo is repaired and cleaned first; the checks after it are independent of it.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if(Branch == null)
            {
                Branch = new IDName();
            }
            if(Project == null)
            {
                Project = new IDName();
            }
            if(SiteType == null)
            {
                SiteType = new IDName();
            }
            if(Address == null)
            {
                Address = new LANRERIAWebAddressInfo();
            }
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Reads CommonInfo.Name directly, so CommonInfo must be non-null, as it is after
            // SetDefaultValuesAndCleanData. Empty Branch, Project and SiteType still pass.
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Numbering input comes wholly from CommonInfo; this site's Branch and Project play no
        /// part in it.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Project = { id = "" } sets id on the authorization object's own Project, not on this
            // site's Project field, so the site's project reference is not passed on here.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

    }

}
