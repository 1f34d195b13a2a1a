/*
 * Carries a pre-planned packing list between client and service as a header with a list of rows.
 * The header drives the rows: SetDefaultValuesAndCleanData and IsValid each loop over Detail and
 * call the row method of the same name, and validation returns the first failure it finds. Voucher
 * numbering and authorization inputs are built from the header's CommonInfo alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One planned row; quantities, box counts and weights are stored as sent, with nothing
    /// computed from them here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebExportPrePlannedPackingListDetail:TORLANIAWebClass
    {

        [DataMember]
        public string ID;
        [DataMember]
        public IDName OrderItem;

        [DataMember]
        public double Qty;

        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
       
        [DataMember]
        public IDName PackingItem;


        [DataMember]
        public IDName PackingSubItem;


        [DataMember]
        public double QtyPerBox;

        [DataMember(IsRequired = false)]
        public double WeightCBM;

        [DataMember(IsRequired = false)]
        public double BoxVolume;

        [DataMember]
        public double TotalNoOfBox;

        [DataMember]
        public double ItemWt;


        [DataMember]
        public double NetWtPerBox;


        [DataMember]
        public double NetWtTotal;


        [DataMember]
        public double Grosswt;

        [DataMember]
        public double TotalGrossWt;
        /// <summary>
        /// Every IDName starts non-null so IsValid can read PackingItem.id on a row built in code.
        /// </summary>
        public LANRERIAWebExportPrePlannedPackingListDetail()
        {
            PackingItem = new IDName();
            PackingSubItem = new IDName();
            OrderItem = new IDName();
            Item = new IDName();
            SubItem = new IDName();

        }
        /// <summary>
        /// Empty body; the header still calls it for each row while defaulting.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }
        /// <summary>
        /// Returns null; the header's GetControlValues gathers controls from CommonInfo only and
        /// does not call this.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Rejects a PackingItem whose id fails IsValidGUID, then a QtyPerBox of exactly 0; any
        /// nonzero value, such as 0.5, passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject r;
            r = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            if (!LANRERIAValidateData.IsValidGUID(this.PackingItem.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Packing Item is blank");
            }
            if (this.QtyPerBox ==0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Qty/Box is zero");
            }
            
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }



    [DataContract]
    public class LANRERIAWebExportPrePlannedPackingList:TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName OrderNo;

        [DataMember]
        public IDName Buyer;

        [DataMember]
        public List<LANRERIAWebExportPrePlannedPackingListDetail> Detail;
        public LANRERIAWebExportPrePlannedPackingList()
        {
            OrderNo = new IDName();
            Buyer = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebExportPrePlannedPackingListDetail>();
        }
        /// <summary>
        /// DataContractSerializer does not run constructors, so members missing from a payload
        /// arrive null; this restores CommonInfo, OrderNo and Detail, and should run before IsValid
        /// or GetControlValues, which dereference CommonInfo without a null check.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

          if(this.OrderNo == null)
            {
                OrderNo = new IDName();
            }

            if (this.Detail == null)
                this.Detail = new List<LANRERIAWebExportPrePlannedPackingListDetail>();


            // A null entry inside Detail would throw on this call.
            foreach(var item in this.Detail)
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
        /// Order of checks: CommonInfo for the menu type, then at least one row, then each row; the
        /// first non-success result is returned as is. Example: two rows, the second with QtyPerBox
        /// 0, yields "Qty/Box is zero".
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

	          if(this.Detail ==null || this.Detail.Count <=0)
		      {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "At least on Detail required");
	          }

	          foreach (LANRERIAWebExportPrePlannedPackingListDetail item in this.Detail)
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
        /// Nested initializers without new only set id on the Department and Project objects the
        /// constructor created, so those must already exist; authorization starts at level 1 with
        /// an empty remark.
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
