/*
 * Serializable distribution list with an ID, a description and a list of detail rows. Validation
 * checks the description first, then that at least one detail exists. It then asks each detail to
 * validate itself and returns the first failure it meets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIADistributionListInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Description;
        [DataMember]
        public List<LANRERIADistributionListDetail> Detail;

        public LANRERIADistributionListInfo()
        {
            Detail = new List<LANRERIADistributionListDetail>();
        }

        /// <summary>
        /// Only restores a null Detail list; ID and Description are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Detail == null) { Detail = new List<LANRERIADistributionListDetail>(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(Description))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Description cannot be left blank", LANRERIASubErrorCode.Description_Cannot_Left_Blank);
            }
            // The null test lets validation run even without SetDefaultValuesAndCleanData. An
            // empty list fails with DetailIsBlank before the loop starts.
            if (Detail == null || Detail.Count == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Select at least one detail", LANRERIASubErrorCode.DetailIsBlank);
            }

            foreach (LANRERIADistributionListDetail _detail in Detail)
            {
                LANRERIAServiceRetObject _ret = _detail.IsValid();
                // Details are checked in list order. With three rows where the second and third
                // are invalid, only the second row's error is reported.
                if(_ret.ReturnCode != LANRERIAServiceError.Success)
                {
                    return _ret;
                }
            }



            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
}
