/*
 * Serializable budget template settings: two Y-axis levels and an X-axis chosen from budget
 * options, branch and division flags, a carry-over flag and the shared master fields in
 * CommonInfo. SetDefaultValuesAndCleanData restores a missing CommonInfo and hands cleaning to it.
 * IsValid rejects the record with NameBlank when CommonInfo.Name is null, empty or whitespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBudgetTemplateInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIABudgetOption YAxisLevel1;

        [DataMember]
        public LANRERIABudgetOption YAxisLevel2;

        [DataMember]
        public LANRERIABudgetOption XAxis;

        [DataMember]
        public bool BranchWise;

        [DataMember]
        public bool DivisionWise;

        [DataMember]
        public bool CarryOverBalance = false;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebBudgetTemplateInfo() { CommonInfo = new LANRERIAWebMasterCommonInfo(); }

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Reads CommonInfo.Name directly, so SetDefaultValuesAndCleanData must run first if
            // CommonInfo may have arrived null.
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            else
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }
}
