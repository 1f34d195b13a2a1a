/*
 * Holds a brokerage template as a serializable contract: CommonInfo, a project, two component-id
 * strings, a brokerage type and rate, an InventoryTypeWiseSlab switch, and two row lists. One list
 * holds collection/payment percentage pairs; the other holds slab rows of inventory type, Upto and
 * rate. The constructor and SetDefaultValuesAndCleanData both keep the template's own nested
 * objects and lists non-null. IsValid then checks only the name, and the two InputFor methods hand
 * CommonInfo on for numbering and voucher authorization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebRE_BrokerageTemplatePayCollectionDetail
    {
        [DataMember]
        public double CollectionPercent;
        [DataMember]
        public double PaymentPercent;
    }

    [DataContract]
    public class LANRERIAWebRE_BrokerageTemplateSlabDetail
    {
        [DataMember]
        public IDName InventoryType;
        [DataMember]
        public double Upto;
        [DataMember]
        public double Rate;
        /// <summary>
        /// Creating InventoryType here lets callers read its members on a new row without a null
        /// check.
        /// </summary>
        public LANRERIAWebRE_BrokerageTemplateSlabDetail()
        {
            InventoryType = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebRE_BrokerageTemplateInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName Project;
        [DataMember]
        public String BrokerageComponentsIDs;
        [DataMember]
        public String CollectionComponentsIDs;
        [DataMember]
        public LANRERIABrokerageType BrokerageType;
        [DataMember]
        public double BrokerageRate;
        [DataMember]
        public bool InventoryTypeWiseSlab;
        [DataMember]
        public List<LANRERIAWebRE_BrokerageTemplatePayCollectionDetail> PaymentCollectionDetail;
        [DataMember]
        public List<LANRERIAWebRE_BrokerageTemplateSlabDetail> SlabDetail;
        public LANRERIAWebRE_BrokerageTemplateInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            PaymentCollectionDetail = new List<LANRERIAWebRE_BrokerageTemplatePayCollectionDetail>();
            SlabDetail = new List<LANRERIAWebRE_BrokerageTemplateSlabDetail>();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Call this before IsValid on an instance whose members may be null, such as one filled
        /// from a payload that nulled them. Rows inside the lists are not touched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (PaymentCollectionDetail == null)
                PaymentCollectionDetail = new List<LANRERIAWebRE_BrokerageTemplatePayCollectionDetail>();
            if (SlabDetail == null)
                SlabDetail = new List<LANRERIAWebRE_BrokerageTemplateSlabDetail>();
            if (Project == null)
                Project = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Reads CommonInfo.Name directly, so CommonInfo must be non-null here. A name of only
            // spaces fails the same as an empty one.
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
            // Without new, these nested initializers assign into the Department and Project
            // objects that the LANRERIAWebVoucherAuthorizationInfo constructor must already have
            // created, so a null there would throw. Project takes this template's project id, and
            // the level starts at 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = Project.id },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
