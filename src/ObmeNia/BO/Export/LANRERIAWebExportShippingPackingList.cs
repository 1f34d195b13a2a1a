/*
 * Carries a shipping packing list, a header tied to a pre-planned list through PrePlannedNo and
 * Type, with rows describing box ranges, quantities and weights. The header cascades defaulting
 * and validation to each row, and validation stops at the first failure in the order CommonInfo,
 * row count, rows. Besides voucher numbering and authorization inputs, the header also builds a
 * voucher-exception input from CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;


namespace ObmeNia
{
    /// <summary>
    /// One shipped row; From and To hold the first and last box numbers of a range, while NoOfBoxes
    /// is stored separately and not compared with them here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebExportShippingPackingListDetail:TORLANIAWebClass
    {

        [DataMember]
        public string ID;
        [DataMember]
        public IDName PackingDetail;
        [DataMember]
        public IDName PackingItem;
        [DataMember]
        public IDName PackingSubItem;
        [DataMember]
        public IDName Item;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public double NoOfBoxes;
        [DataMember]
        public double From;

        [DataMember]
        public double To;
        [DataMember]
        public String Description;

        [DataMember]
        public double QtyPerBox;
        /// <summary>
        /// Unlike the other references, OrderItem is a plain string here rather than an IDName.
        /// </summary>
        [DataMember]
        public string OrderItem;

        [DataMember]
        public double ShipQty;
        [DataMember]
        public double ItemWt;
        [DataMember]
        public double PackingWeight;
        [DataMember]
        public double PackingWeightCBM;

        [DataMember]
        public double PackingVolume;

        [DataMember]
        public double OrderQty;

        [DataMember]
        public double NetWtPerBox;


        [DataMember]
        public double NetWtTotal;

        [DataMember]
        public double GrosswtPerBox;

        [DataMember]
        public double GrossWtTotal;
        /// <summary>
        /// Defaulting later restores only PackingDetail, PackingItem and PackingSubItem; Item and
        /// SubItem rely on this constructor or on the payload.
        /// </summary>
        public LANRERIAWebExportShippingPackingListDetail()
        {
            PackingDetail = new IDName();
            PackingItem = new IDName();
            PackingSubItem = new IDName();
            Item = new IDName();
            SubItem = new IDName();

        }
        /// <summary>
        /// Repairs the three references IsValid reads, so it should run before IsValid on a
        /// deserialized row.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.PackingDetail == null)
            {
                this.PackingDetail = new IDName();
            }
            if (this.PackingItem == null)
            {
                this.PackingItem = new IDName();
            }
            if (this.PackingSubItem == null)
            {
                this.PackingSubItem = new IDName();
            }
            

        }
        /// <summary>
        /// Returns null; the header's GetControlValues does not call it.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Requires ids that pass IsValidGUID for PackingDetail and PackingItem, then an ordered
        /// box range. Equal bounds count as a single box: From 4, To 4 and From 1, To 10 pass,
        /// while From 5, To 3 fails.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject r;
            r = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            if (!LANRERIAValidateData.IsValidGUID(PackingDetail.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Packing Detail cannot be left blank");
            }
            if (!LANRERIAValidateData.IsValidGUID(PackingItem.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Packing Item cannot be left blank");
            } 
            if(To< From)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Box No. cannot be Less than From Box No");

            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }


       
    }



    [DataContract]
    public class LANRERIAWebExportShippingPackingList:TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName PrePlannedNo;

        [DataMember]
        public LANRERIAPrePlanType Type;

        [DataMember]
        public List<LANRERIAWebExportShippingPackingListDetail> Detail;

        public LANRERIAWebExportShippingPackingList()
        {
            PrePlannedNo = new IDName();
            Detail = new List<LANRERIAWebExportShippingPackingListDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }
        /// <summary>
        /// Members absent from a payload arrive null because DataContractSerializer skips
        /// constructors; this rebuilds CommonInfo, PrePlannedNo and Detail, then cleans every row.
        /// A null entry inside Detail would throw.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.PrePlannedNo == null)
                this.PrePlannedNo = new IDName();

            if (this.Detail == null)
                this.Detail = new List<LANRERIAWebExportShippingPackingListDetail>();


            foreach (var item in this.Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Ctrls = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Ctrls, CommonInfo.GetControlValues());
            return Ctrls;
        }
        /// <summary>
        /// The exception lookup input, like the numbering input, is built from CommonInfo alone.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
        /// <summary>
        /// Checks CommonInfo for the menu type, then that Detail is non-empty, then each row,
        /// returning the first non-success result unchanged; an empty list fails before any row is
        /// examined.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret;
            ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret = this.CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }

            if (this.Detail == null || this.Detail.Count == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Required at least one record in detail");
            }
            foreach (LANRERIAWebExportShippingPackingListDetail item in this.Detail)
            {
                ret = item.IsValid(master_type);
                if (ret.ReturnCode != LANRERIAServiceError.Success)
                    return ret; 
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }
        /// <summary>
        /// Shares the fixed setup used across these classes: level 1, empty remark, Department and
        /// Project ids emptied on existing objects.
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
