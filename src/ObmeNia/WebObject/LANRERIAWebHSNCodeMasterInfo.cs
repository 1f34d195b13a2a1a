/*
 * Defines an HSN code master: CommonInfo carries the name, and each TaxDetail row holds a tax code
 * and cess rate with an effective-from date string. SetDefaultValuesAndCleanData normalises the
 * header and every detail row. IsValid requires a name, at least one row and a GUID tax code in
 * every row, and returns the first failure it finds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace ObmeNia
{
    /// <summary>
    /// One tax-code row of an HSN master; the cess rate and effective-from string are stored as
    /// given and not checked here.
    /// </summary>
    public class LANRERIAWebHSNCodeMasterDetail:TORLANIAWebClass    
    {
        #region Structure
        [DataMember] public IDName Taxcode;
        [DataMember] public double CessRate;
        [DataMember] public string EffectiveFrom;
        public LANRERIAWebHSNCodeMasterDetail()
        {
            Taxcode = new IDName();
        }
        #endregion Structure

        public void SetDefaultValuesAndCleanData()
        {
            if(this.Taxcode == null) this.Taxcode=new IDName();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Relies on IsValidGUID, so a blank id and any non-GUID id both fail with the same
            // blank-taxcode message.
            if (!LANRERIAValidateData.IsValidGUID(this.Taxcode.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Taxcode cannot be left blank", LANRERIASubErrorCode.Taxcode_Cannot_Left_Blank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// Returns null rather than a dictionary, so callers must handle a null result.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
    [DataContract]
    public class LANRERIAWebHSNCodeMasterInfo:TORLANIAWebClass
    {
        #region Structure
        [DataMember] public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember] public FCAGSTMasterType GSTType;
        [DataMember] public string IDName;
        [DataMember] public List<LANRERIAWebHSNCodeMasterDetail> TaxDetail;

        public LANRERIAWebHSNCodeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            TaxDetail = new List<LANRERIAWebHSNCodeMasterDetail>();
        }
        #endregion Structure

        public void SetDefaultValuesAndCleanData()
        {
            if(this.CommonInfo == null) this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if(this.TaxDetail == null) this.TaxDetail=new List<LANRERIAWebHSNCodeMasterDetail>();
            // Runs after the null guard, so the loop never sees a null list, and each row gets a
            // non-null Taxcode before IsValid reads Taxcode.id.
            foreach (LANRERIAWebHSNCodeMasterDetail detail in this.TaxDetail) detail.SetDefaultValuesAndCleanData();
            
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Records the master type on CommonInfo before validating, so the value stays set even
            // when a check fails.
            this.CommonInfo.MasterType = master_type;
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            #region Additional Tax Info
            if (this.TaxDetail == null || this.TaxDetail.Count <= 0)
            {
                // An empty list reuses the Taxcode_Cannot_Left_Blank sub-code, the same one a row
                // with a bad tax code returns.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Select atleast one tax detail", LANRERIASubErrorCode.Taxcode_Cannot_Left_Blank);
            }
            foreach (LANRERIAWebHSNCodeMasterDetail ch in this.TaxDetail)
            {
                // Rows are checked in list order, and the first failing row's result is returned
                // unchanged.
                LANRERIAServiceRetObject retObj = ch.IsValid(master_type);
                if (retObj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return retObj;
                }
            }
            #endregion Additional Tax Info
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo temp = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            temp.Department.id = "";
            temp.Project.id = "";
            temp.Remark = "";
            temp.currentLevel = 1;
            return temp;
        }
    }
}
