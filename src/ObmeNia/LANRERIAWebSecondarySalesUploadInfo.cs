/*
 * Carries an uploaded secondary-sales batch: a party, a SaleReturn value, a shared CommonInfo
 * block and a list of detail rows. Each row ties a retailer, invoice and IMEI to an item. An
 * attachment type follows the same pattern. Each type offers SetDefaultValuesAndCleanData to
 * rebuild null members, plus IsValid and GetControlValues. The batch's IsValid walks the detail
 * rows and stops at the first failure. The detail and attachment types accept any content: their
 * IsValid always succeeds, and their GetControlValues returns null.
 */
using ObmeNia;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class SecondarySalesUploadDetailInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Retailer;
        [DataMember]
        public string InvoiceNo;
        [DataMember]
        public string InvoiceDate;
        [DataMember]
        public string IMEI;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;


        public SecondarySalesUploadDetailInfo()
        {
            Retailer = new IDName();
            Item = new IDName();
            SubItem = new IDName();
        }

        /// <summary>
        /// Rebuilds only the three IDName members, so string fields may stay null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Retailer == null)
            {
                Retailer = new IDName();
            }
            if (Item == null)
            {
                Item = new IDName();
            }
            if (SubItem == null)
            {
                SubItem = new IDName();
            }
        }

        /// <summary>
        /// Always reports success, so a batch row is never rejected here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so callers must check for null before
        /// iterating.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }

    [DataContract]
    public class LANRERIAWebAttachmentInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string DetailID;
        [DataMember]
        public string Description;
        [DataMember]
        public IDName DocumentCategory;
        [DataMember]
        public string FileName;
        /// <summary>
        /// Attachment holds bytes and base64string_attachment holds a string. This type neither
        /// fills one from the other nor checks that they match.
        /// </summary>
        [DataMember]
        public byte[] Attachment;
        [DataMember(IsRequired = false)]
        public string base64string_attachment;

        public LANRERIAWebAttachmentInfo()
        {
            DocumentCategory = new IDName();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (DocumentCategory == null)
            {
                DocumentCategory = new IDName();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    [DataContract]
    public class LANRERIAWebSecondarySalesUploadInfo : TORLANIAWebClass
    {
        [DataMember]
        public SalesReturn SaleReturn;
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Party;
        [DataMember]
        public List<SecondarySalesUploadDetailInfo> Detail;

        public LANRERIAWebSecondarySalesUploadInfo()
        {
            Party = new IDName();
            Detail = new List<SecondarySalesUploadDetailInfo>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        /// <summary>
        /// Ensures Detail is non-null but does not clean its rows. A row deserialized with null
        /// Retailer, Item or SubItem stays that way unless each row is cleaned separately.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Party == null)
            {
                Party = new IDName();
            }

            if (Detail == null)
            {
                Detail = new List<SecondarySalesUploadDetailInfo>();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// A null or empty Detail fails first. Otherwise each row is checked and the first failing
        /// result is returned. Because the row check always succeeds, the count test is the only
        /// one that can fail. The initial error value of res is never returned.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }
            LANRERIAServiceRetObject res = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach (SecondarySalesUploadDetailInfo var in Detail)
            {
                res = var.IsValid(master_type);
                if (res.ReturnCode != LANRERIAServiceError.Success)
                {
                    return res;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        /// <summary>
        /// Authorization starts at level 1 with an empty department id, project id and remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
