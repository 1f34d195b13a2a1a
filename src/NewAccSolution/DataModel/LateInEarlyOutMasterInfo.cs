/*
 * Holds a late-in/early-out rule as a serializable contract: a point value, allowed points, and
 * rows of two integers, LateUpto and Points. The constructor and SetDefaultValuesAndCleanData keep
 * CommonInfo and Detail non-null, and IsValid checks only the name. The two InputFor methods feed
 * CommonInfo to numbering and voucher authorization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebLateInEarlyOutDetail
    {
        [DataMember]
        public int LateUpto;
        [DataMember]
        public int Points;
    }

    [DataContract]
    public class LANRERIAWebLateInEarlyOutInfo : TORLANIAWebClass
    {
        [DataMember]
        public double PointValue;
        [DataMember]
        public double AllowedPoints;
        [DataMember]
        public List<LANRERIAWebLateInEarlyOutDetail> Detail;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebLateInEarlyOutInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Detail = new List<LANRERIAWebLateInEarlyOutDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            // Rows are neither checked nor sorted here, and IsValid leaves them alone too, so any
            // order or repetition of LateUpto values passes.
            if (Detail == null)
                Detail = new List<LANRERIAWebLateInEarlyOutDetail>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project are assigned into the objects the
            // LANRERIAWebVoucherAuthorizationInfo constructor provides, and the level starts at 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
