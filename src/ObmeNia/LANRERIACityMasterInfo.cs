/*
 * Serializable city master that links to a state and a country through IDName references and
 * carries common master info. The constructor and SetDefaultValuesAndCleanData both make sure the
 * three nested objects exist, so later reads need no null checks. IsValid only requires a name,
 * and two helpers build numbering and voucher authorization requests from CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCityMasterInfo : TORLANIAWebClass
    {
#pragma warning disable
        [DataMember]
        public IDName State;
        [DataMember]
        public IDName Country;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
#pragma warning restore
        public LANRERIAWebCityMasterInfo()
        {
            State = new IDName();
            Country = new IDName();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        /// <summary>
        /// Each reference is recreated only when missing, so values already set survive. This
        /// matters after deserialization, which skips the constructor.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (State == null) { State = new IDName(); }
            if (Country == null) { Country = new IDName(); }
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// State and Country are not validated, so a city with empty references passes as long as
        /// it has a name.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {          
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank",LANRERIASubErrorCode.NameBlank));
            }
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }



        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return (CommonInfo.InputFor_GetMasterNumber());
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return (new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 });
        }
    }
}
