/*
 * Holds a TDS section master: the form type, the rate fields, GL and SL links, a predefined flag
 * and the shared master fields in CommonInfo. The constructor and SetDefaultValuesAndCleanData
 * keep CommonInfo, GL and SL non-null. IsValid then requires a non-blank name, and the two
 * InputFor methods build request objects from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTDSSectionMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public TDSFormType FormType;
        [DataMember]
        public double TDSRate;
        [DataMember]
        public double SurchargeRate;
        [DataMember]
        public double EDUCess;
        [DataMember]
        public double CessRate;
        [DataMember]
        public IDName GL;
        [DataMember]
        public IDName SL;
        [DataMember]
        public bool Predefined;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebTDSSectionMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.GL = new IDName();
            this.SL = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// CommonInfo is created before its own cleanup is called, because calling that cleanup on
        /// null would throw.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
                      
            if (this.GL == null)
                this.GL = new IDName();
            if (this.SL == null)
                this.SL = new IDName();
        }
        /// <summary>
        /// Reads CommonInfo.Name without a null check on CommonInfo, so deserialized data should be
        /// cleaned first. A name made only of spaces counts as blank.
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
        /// Seeds the authorization input from CommonInfo, sets the department and project IDs and
        /// the remark to empty strings, and starts at level 1. Branch is not set here.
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
