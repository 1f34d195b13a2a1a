/*
 * Models a self-sealed container stuffing record for export: a header with shipping, stuffing-time
 * and buyer data that owns a list of per-container rows holding container, seal and e-seal
 * numbers. The header's constructor and SetDefaultValuesAndCleanData keep CommonInfo, BuyerCode
 * and Detail non-null, and cleaning cascades into each row. IsValid checks CommonInfo first, then
 * requires at least one row and asks each row in turn, stopping at the first failure. Both voucher
 * helpers build their input from CommonInfo alone.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One container row of the header's Detail list; it has no CommonInfo of its own, and every
    /// value is a string, including the package count.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebExportSelfSealContainerDetail : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Size;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SealNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SealColor;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoOfPackcageContainer;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ESealNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ESealColor;
        /// <summary>
        /// Leaves every field null; nothing in this class fills them.
        /// </summary>
        public LANRERIAWebExportSelfSealContainerDetail()
        {
        }
        /// <summary>
        /// Does nothing, so the header's cascade over Detail changes no row data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }
        /// <summary>
        /// Returns null; the header's GetControlValues never calls it, so rows add no control
        /// entries.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Always returns Success with an empty message, so a row never blocks the header's
        /// validation.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebExportSelfSealContainer : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingIDs;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StuffDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingBillNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingBillDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartingStuffTime;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndStuffTime;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinalDestination;
        /// <summary>
        /// A double, unlike the string package counts on the rows; nothing here sums the rows into
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalNoOfPkg;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName BuyerCode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MovedContStTime;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Authorized;
        /// <summary>
        /// Rows owned by this header; IsValid rejects the record when this list is null or empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<LANRERIAWebExportSelfSealContainerDetail> Detail;
        public LANRERIAWebExportSelfSealContainer()
        {
            BuyerCode = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebExportSelfSealContainerDetail>();
        }
        /// <summary>
        /// Order matters: CommonInfo is recreated and cleaned first, then BuyerCode and Detail are
        /// restored, and rows are cleaned only once Detail is known to be non-null, so a null list
        /// never reaches the loop. Entries inside Detail must themselves be non-null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Below allow to create empty class and it will not break transact times
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (BuyerCode == null)
            {
                BuyerCode = new IDName();
            }
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebExportSelfSealContainerDetail>();
            }
            foreach (LANRERIAWebExportSelfSealContainerDetail detail_row in Detail)
            {
                detail_row.SetDefaultValuesAndCleanData();
            }
        }
        /// <summary>
        /// Gathers only CommonInfo's control values into a fresh dictionary; header fields and rows
        /// add nothing.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Retval = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Retval, CommonInfo.GetControlValues());
            return Retval;
        }
        /// <summary>
        /// Example: with a valid CommonInfo and an empty Detail list, the result is the
        /// Detail-required error. With two rows, each is checked in list order, and the first
        /// non-Success result would be returned unchanged.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retobj = CommonInfo.IsValid(master_type);
            if (retobj.ReturnCode != LANRERIAServiceError.Success)
            {
                return retobj;
            }
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "At least on Detail required");
            }
            foreach (LANRERIAWebExportSelfSealContainerDetail detail_row in Detail)
            {
                retobj = detail_row.IsValid(master_type);
                if (retobj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return retobj;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// Same request shape as the other export forms: based on CommonInfo, with department,
        /// project and remark blanked and currentLevel set to 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo retobject = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            retobject.Department.id = "";
            retobject.Project.id = "";
            retobject.Remark = "";
            retobject.currentLevel = 1;
            return retobject;
        }
        /// <summary>
        /// Wraps CommonInfo only; none of the stuffing data takes part.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }
}
