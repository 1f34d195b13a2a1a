/*
 * Serializable license master that carries common master info, license and authorisation dates and
 * numbers, duty-saving amounts in two currencies, a port, a status, a type and a validity date. A
 * caller first runs SetDefaultValuesAndCleanData to make sure the nested common info exists. It
 * then runs IsValid, which stops at the first failing rule and returns an error object, or else a
 * success object with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAEPGCLicenseMaster : TORLANIAWebClass
    {
#pragma warning disable
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public String LicDate;
        [DataMember]
        public String AuthorisationNo;
        [DataMember]
        public String AuthorisationDate;
        [DataMember]
        public double DutySaveValueINR;
        [DataMember]
        public double DutySaveValueForeign;
        [DataMember]
        public String PortNo;
        [DataMember]
        public FCAEPGCLicStatus Status;
        [DataMember]
        public FCAEPGCLicType Type;
        [DataMember]
        public String ValidUptoDate;
        [DataMember]
        public String Remark;
#pragma warning restore
        /// <summary>
        /// Creating CommonInfo here lets IsValid read CommonInfo.Name on a fresh instance.
        /// </summary>
        public FCAEPGCLicenseMaster()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }
      

        /// <summary>
        /// Data contract serializers create objects without running the constructor, so CommonInfo
        /// can be null after deserialization. This recreates it before its own cleanup runs, and it
        /// should be called before IsValid.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank",LANRERIASubErrorCode.NameBlank));
            }
            if (String.IsNullOrWhiteSpace(LicDate))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Lic Date cannot be left blank", LANRERIASubErrorCode.Lic_Date_Cannot_Left_Blank));
            }
            if (String.IsNullOrWhiteSpace(AuthorisationNo))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Authorisation No cannot be left blank", LANRERIASubErrorCode.Authorization_No_Cannot_Left_Blank));
            }
            // This is reached only once LicDate is known to be non-blank. The test is strict, so a
            // ValidUptoDate equal to LicDate passes, while one a day earlier fails.
            if (LANRERIAConvert.ToDateTimeFromString(ValidUptoDate) < LANRERIAConvert.ToDateTimeFromString(LicDate))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "ValidUptoDate should be greater than Lic Date", LANRERIASubErrorCode.Valid_Upto_date_Should_Be_Greater_Than_Effective_date));
            }
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }
    }
}
