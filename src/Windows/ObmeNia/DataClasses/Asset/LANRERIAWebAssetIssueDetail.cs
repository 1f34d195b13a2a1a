/*
 * One line of an asset issue, naming the asset, its item hierarchy, sub-item, attributes, gross
 * amount, validity and requisition detail link. The constructor and SetDefaultValuesAndCleanData
 * keep the IDName and attribute members non-null. IsValid requires valid GUIDs for the asset and
 * the item, and checks the asset first.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAssetIssueDetail:TORLANIAWebClass
    {
        #region Instance Members

        [DataMember]
        public string ID;
        [DataMember]
        public IDName Asset;
        [DataMember]
        public IDName ItemGroup;
        [DataMember]
        public IDName ItemSubGroup;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        /// <summary>
        /// The constructor and cleanup allocate this like the IDName members, so it is never null
        /// after either of them runs.
        /// </summary>
        [DataMember]
        public LANRERIAWebAttributes ItemSDAttributes;
        [DataMember]
        public double GrossAmount;
        /// <summary>
        /// The validity date is held as a string.
        /// </summary>
        [DataMember]
        public string ValidUpto;
        [DataMember]
        public string ReqDetailID;

        #endregion

        public LANRERIAWebAssetIssueDetail()
        {
            this.Asset = new IDName();
            this.ItemGroup = new IDName();
            this.ItemSubGroup = new IDName();
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.ItemSDAttributes = new LANRERIAWebAttributes();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.Asset == null)
            {
                this.Asset = new IDName();
            }

            if (this.ItemGroup == null)
            {
                this.ItemGroup = new IDName();
            }

            if (this.ItemSubGroup == null)
            {
                this.ItemSubGroup = new IDName();
            }

            if (this.Item == null)
            {
                this.Item = new IDName();
            }

            if (this.SubItem == null)
            {
                this.SubItem = new IDName();
            }

            if (this.ItemSDAttributes == null)
            {
                this.ItemSDAttributes = new LANRERIAWebAttributes();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_val = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // The asset is checked before the item, so a line missing both reports only the asset
            // error.
            if (!LANRERIAValidateData.IsValidGUID(Asset.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Asset cannot be left blank", LANRERIASubErrorCode.Asset_Cannot_be_left_Blank);
            }
            // Only the asset and item are required; the group, sub-group and sub-item may stay
            // empty.
            if (!LANRERIAValidateData.IsValidGUID(Item.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item cannot be left blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
