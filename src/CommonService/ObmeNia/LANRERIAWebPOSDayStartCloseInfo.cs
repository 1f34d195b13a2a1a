/*
 * Holds a POS counter's day start or close entry: the shared transaction header, the counter, a
 * time string and one detail row per tender. It is used in this order: clean it with
 * SetDefaultValuesAndCleanData, check it with IsValid, then build the voucher numbering,
 * authorization and exception inputs from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPOSDayStartCloseInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Counter;

        [DataMember]
        public string time;

        [DataMember]
        public List<LANRERIAWebPOSDayStartCloseDetail> Detail;

        public LANRERIAWebPOSDayStartCloseInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Counter = new IDName();
            Detail = new List<LANRERIAWebPOSDayStartCloseDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

       

        /// <summary>
        /// Only Counter and CommonInfo are restored here. Detail keeps whatever the payload gave
        /// it, and its rows are not cleaned by this method.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            
            if (Counter == null)
            {
                Counter = new IDName();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();           

        }

        /// <summary>
        /// Returns success without calling CommonInfo.IsValid or looking at the counter, the time
        /// or the details.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The authorization request carries blank department and project ids and an empty
            // remark, and starts at level 1. No amount is set here.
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

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
    }
}
