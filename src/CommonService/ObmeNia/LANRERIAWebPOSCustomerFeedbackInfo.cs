/*
 * Carries a customer's feedback on a POS transaction as a data contract: the shared transaction
 * header, the party giving the feedback, and a list of indicator rows, each scored in points.
 * After deserialization a caller should run SetDefaultValuesAndCleanData so that no reference
 * member is null, then IsValid, which stops at the first failure. The InputFor_ methods then build
 * the voucher numbering, authorization and exception requests from the shared header alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One scored row: the indicator it rates and the points given. Nothing here limits the range
    /// of Points.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPOSCustomerFeedbackDetail
    {
        [DataMember]
        public string IndicatorID;

        [DataMember]
        public int Points;

    }

    [DataContract]
    public class LANRERIAWebPOSCustomerFeedbackInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Party;

        [DataMember]
        public List<LANRERIAWebPOSCustomerFeedbackDetail> Detail;

        /// <summary>
        /// Creates every reference member, so a new object is complete. DataContractSerializer does
        /// not run constructors, so members missing from an incoming payload stay null until
        /// SetDefaultValuesAndCleanData runs.
        /// </summary>
        public LANRERIAWebPOSCustomerFeedbackInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Party = new IDName();
            Detail = new List<LANRERIAWebPOSCustomerFeedbackDetail>();
        }

        /// <summary>
        /// Always returns null, so callers get no control-value map from this type and must handle
        /// a null result.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            
            if (Party == null)
            {
                Party = new IDName();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            // The header is cleaned whether it was received or just created, so its own defaults
            // are applied in both cases.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Detail == null)
            {
                Detail = new List<LANRERIAWebPOSCustomerFeedbackDetail>();
            }
        }

        /// <summary>
        /// Checks run in this order: header, party, detail. The first failure is returned
        /// unchanged. Detail.Count is read without a null check, so SetDefaultValuesAndCleanData
        /// should run first.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject s = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            s = CommonInfo.IsValid(master_type);
            if (s.ReturnCode != LANRERIAServiceError.Success)
            {
                return s;
            }

            if (!LANRERIAValidateData.IsValidGUID(Party.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);
            }

            if (Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "At least one detail row required", LANRERIASubErrorCode.DetailIsBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project use nested initializers, which set id on the instances the
            // authorization object already holds instead of creating new ones. A null member there
            // would throw.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",                
                currentLevel = 1
            };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }
}
