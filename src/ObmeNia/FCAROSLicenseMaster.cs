/*
 * Serializable license master with common info, a license date, duty-saving values in two
 * currencies, a file number, a port and a status. SetDefaultValuesAndCleanData restores CommonInfo
 * and should run before IsValid. IsValid checks the name, the license date and the file number in
 * that order and returns the first failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAROSLicenseMaster : TORLANIAWebClass
    {
#pragma warning disable
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public String LicDate;
        [DataMember]
        public double DutySaveValueINR;
        [DataMember]
        public double DutySaveValueForeign;
        [DataMember]
        public String FileNo;
        [DataMember]
        public String PortNo;
        [DataMember]
        public FCAROSCTLLicStatus Status;
#pragma warning restore
        public FCAROSLicenseMaster()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }



        /// <summary>
        /// Data contract deserialization does not call the constructor, so CommonInfo can be null
        /// here. It is recreated before its own cleanup is invoked.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Only presence is checked: LicDate is never parsed, so any non-blank text passes. The
        /// amounts, port and status are not inspected.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank));
            }
            if (String.IsNullOrWhiteSpace(LicDate))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Lic Date cannot be left blank", LANRERIASubErrorCode.Lic_Date_Cannot_Left_Blank));
            }
            if (String.IsNullOrWhiteSpace(FileNo))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "File No cannot be left blank", LANRERIASubErrorCode.File_Name_Cannot_Left_Blank));
            }
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }
    }
}
