/*
 * Defines slab discounts for a set of branches over a date range: the master names the basis, the
 * bill component and the document type, each detail row picks an item, sub-group or group, and
 * each row holds its own list of slabs with from and to bounds and a discount. IsValid checks the
 * name and that ValidUpto is not before EffectiveFrom; two helpers turn the common info into
 * inputs for master numbering and voucher authorization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region Slab Discount

    /// <summary>
    /// Bounds of one slab and its discount; nothing here checks that SlabFrom is below SlabTo or
    /// that slabs of a row do not overlap.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSlabDiscountSlabDetailInfo
    {
        [DataMember]
        public double SlabFrom;

        [DataMember]
        public double SlabTo;
        
        [DataMember]
        public double DisCount;

        public LANRERIAWebSlabDiscountSlabDetailInfo()
        {
        }
    }

    [DataContract]
    public class LANRERIAWebSlabDiscountDetailInfo
    {
        [DataMember]
        public IDName Item;

        /// <summary>
        /// IsRequired = false lets incoming data omit SubGroup and Group without a serialization
        /// error; such a member is then null, since DataContractSerializer does not run this
        /// constructor.
        /// </summary>
        [DataMember(IsRequired = false)]
        public IDName SubGroup;

        [DataMember(IsRequired = false)]
        public IDName Group;

        [DataMember]
        public List<LANRERIAWebSlabDiscountSlabDetailInfo> slab_detail;

        /// <summary>
        /// Creates empty references and an empty slab list so a new row can be filled without null
        /// checks.
        /// </summary>
        public LANRERIAWebSlabDiscountDetailInfo()
        {
            Item = new IDName();
            SubGroup = new IDName();
            Group = new IDName();
            slab_detail = new List<LANRERIAWebSlabDiscountSlabDetailInfo>();
        }
    }

    [DataContract]
    public class LANRERIAWebSlabDiscountMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string BranchIDs;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public string EffectiveFrom;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public SlabDiscountBasedOn BasedOn;

        [DataMember]
        public LANRERIAMiscCharges Component;

        [DataMember]
        public LANRERIABillSetupDocumentType DocumentType;

        [DataMember]
        public List<LANRERIAWebSlabDiscountDetailInfo> Detail;

        public LANRERIAWebSlabDiscountMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Detail = new List<LANRERIAWebSlabDiscountDetailInfo>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores CommonInfo and Detail only; rows inside Detail, and their slab_detail lists,
        /// are not repaired.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) { Detail = new List<LANRERIAWebSlabDiscountDetailInfo>(); }
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            // Both strings go through LANRERIAConvert.ToDateTimeFromString and are compared as
            // dates; a ValidUpto one day before EffectiveFrom fails, while the same day passes.
            if (LANRERIAConvert.ToDateTimeFromString(this.ValidUpto) < LANRERIAConvert.ToDateTimeFromString(this.EffectiveFrom))
            {
                // Unlike the name check, this message text is looked up by key from resources.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgValidUpToDateToShouldBeGreaterThanEffectiveFrom", StringType.Message.ToString()), LANRERIASubErrorCode.Valid_Upto_date_Should_Be_Greater_Than_Effective_date);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// The numbering input comes entirely from CommonInfo, so CommonInfo must be non-null.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Nested initializers such as Department = { id = "" } set id on the objects the
            // LANRERIAWebVoucherAuthorizationInfo constructor already made, instead of creating
            // new ones, so they rely on that constructor filling Department and Project.
            // Authorization starts at level 1 with blank department, project and remark.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
    #endregion
}
