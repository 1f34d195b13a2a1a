/*
 * Declares production data carriers for child parts, carton numbers, and carton and bin QC
 * submissions. The two QC info classes share one flow. The constructor creates CommonInfo and an
 * empty detail list, and SetDefaultValuesAndCleanData restores both if null and cleans CommonInfo.
 * GetControlValues copies CommonInfo's control values into a new dictionary. IsValid runs
 * CommonInfo's checks before requiring at least one detail row. The detail, child-part and carton
 * number classes are plain fields with no behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace ObmeNia
{
    #region Production Application Master

    /// <summary>
    /// Child part of an item: item and sub-item references, its own serial number, a sequence
    /// number and MaxStep. The constructor fills both references.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAMobileProdChildPartDetail
    {
        [DataMemberAttribute]
        public string ID;

        [DataMemberAttribute]
        public IDName Item;

        [DataMemberAttribute]
        public IDName SubItem;

        [DataMemberAttribute]
        public string ChildPartSerialNo;

        [DataMemberAttribute]
        public int Seq;

        [DataMemberAttribute]
        public int MaxStep;

        public LANRERIAMobileProdChildPartDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
        }                
    }

    /// <summary>
    /// Carton number held as a prefix, a number and a combined string. This class does not derive
    /// CombinedVno from Prefix and No.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAMobileProdCartonNo
    {
        [DataMemberAttribute]
        public string Prefix;

        [DataMemberAttribute]
        public int No;

        [DataMemberAttribute]
        public string CombinedVno;
    }

    #endregion Production Application Master

    #region Production Web Transaction

    #region Carton QC

    #region Carton QC Master

    /// <summary>
    /// One unit checked in a carton: its finish serial, two IMEI values, child part number, OQC
    /// result, and the order, line and execution ids it belongs to.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAMobileProdCartonQCDetail
    {
        [DataMemberAttribute]
        public string ID;

        [DataMemberAttribute]
        public string FinishSerialNo;

        [DataMemberAttribute]
        public string IMEI1;

        [DataMemberAttribute]
        public string IMEI2;

        [DataMemberAttribute]
        public string ChildPartNo;

        [DataMemberAttribute]
        public LANRERIAMobileOQCStatus Result;

        [DataMemberAttribute]
        public string POID;

        [DataMemberAttribute]
        public string POItemID;

        [DataMemberAttribute]
        public string ProductionLineID;

        [DataMemberAttribute]
        public string ExecutionOrderID;
    }

    /// <summary>
    /// Carton QC submission made of common transaction data, the carton number and the list of
    /// units checked.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAMobileProdCartonQCinfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMemberAttribute]
        public string CartonNo;

        
        [DataMemberAttribute]
        public List<LANRERIAMobileProdCartonQCDetail> detail;

        
        public LANRERIAMobileProdCartonQCinfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            detail = new List<LANRERIAMobileProdCartonQCDetail>();
        }

        #region Interface Implementation

        /// <summary>
        /// CommonInfo is created if null and then cleaned either way. The detail list is replaced
        /// only when null, and existing rows are kept.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();            

            if(detail == null)
            {
                detail = new List<LANRERIAMobileProdCartonQCDetail>();
            }            
        }

        /// <summary>
        /// Builds a new dictionary and appends CommonInfo's values, so the result holds only the
        /// common controls; CartonNo and detail add nothing.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> ret_values = new Dictionary<LANRERIAControlNames, string>();

            LANRERIAConvert.AppendControlDictionary(ret_values, CommonInfo.GetControlValues());

            return ret_values;
        }

        /// <summary>
        /// If CommonInfo's result is not Success, it is returned unchanged, so its message and
        /// sub-code reach the caller. Only after that is the detail list checked, and a null or
        /// empty list fails with Atleast_One_Detail_Info_Require.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret_object = CommonInfo.IsValid(master_type);
            if (ret_object.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_object;
            }

            // Count is never negative, so this fails exactly when the list is null or empty.
            if(detail == null || detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Not find Detail to save", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }
            
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion Interface Implementation
    }

    #endregion Carton QC Master

    #endregion Carton QC

    #region Bin QC

    #region Bin QC Master

    /// <summary>
    /// Bin QC row: the same fields as the carton QC row, but with a bin QC result and a free
    /// Remark.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAMobileProdBinQCDetail
    {
        [DataMemberAttribute]
        public string ID;

        [DataMemberAttribute]
        public string FinishSerialNo;

        [DataMemberAttribute]
        public string IMEI1;

        [DataMemberAttribute]
        public string IMEI2;

        [DataMemberAttribute]
        public string ChildPartNo;

        [DataMemberAttribute]
        public LANRERIAMobileBinQCStatus Result;

        [DataMemberAttribute]
        public string POID;

        [DataMemberAttribute]
        public string POItemID;

        [DataMemberAttribute]
        public string ProductionLineID;

        [DataMemberAttribute]
        public string ExecutionOrderID;

        [DataMemberAttribute]
        public string Remark;
    }

    /// <summary>
    /// Bin QC submission, identical in flow to carton QC but keyed by BinNo.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAMobileProdBinQCinfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMemberAttribute]
        public string BinNo;


        [DataMemberAttribute]
        public List<LANRERIAMobileProdBinQCDetail> detail;


        public LANRERIAMobileProdBinQCinfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            detail = new List<LANRERIAMobileProdBinQCDetail>();
        }

        #region Interface Implementation

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (detail == null)
            {
                detail = new List<LANRERIAMobileProdBinQCDetail>();
            }
        }

        /// <summary>
        /// Only CommonInfo's controls are copied; BinNo and the detail rows add no entries.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> ret_values = new Dictionary<LANRERIAControlNames, string>();

            LANRERIAConvert.AppendControlDictionary(ret_values, CommonInfo.GetControlValues());

            return ret_values;
        }

        /// <summary>
        /// Same order as carton QC: common checks first, then at least one detail row.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret_object = CommonInfo.IsValid(master_type);
            if (ret_object.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_object;
            }

            if (detail == null || detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Not find Detail to save", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion Interface Implementation
    }

    #endregion Bin QC Master

    #endregion Bin QC

    #endregion Production Web Transaction
}
