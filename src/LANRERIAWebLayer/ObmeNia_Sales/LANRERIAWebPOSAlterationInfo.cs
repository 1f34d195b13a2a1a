/*
 * Describes a point-of-sale alteration order. It holds the party, counter, source and alteration
 * warehouses, one item with its attributes, the charges and trial or delivery dates, tender lines,
 * and a list of measurement point values. SetDefaultValuesAndCleanData first replaces null members
 * and cleans the nested tender lines, header and attributes. IsValid then checks the header and
 * the counter, party and item references. The InputFor_ methods project the order onto service
 * requests: a tender save billed at Charges, a single detail-extension row with the item
 * attributes and delivery description, and the document extension filled by CommonInfo. They also
 * supply the voucher number, authorisation and exception inputs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One measurement entry: PointID identifies the point, and Measurement holds its value as free
    /// text. Neither value is cleaned or validated in this class.
    /// </summary>
    [DataContract]
    public class LANRERIAMeasurementInfo
    {
        #region ========== Constructors  ==========

        public LANRERIAMeasurementInfo()
        {
        }

        #endregion
        #region ========== Public Data Members  ==========
        [DataMember]
        public string PointID;
        [DataMember]
        public string Measurement;
        #endregion
    }
    [DataContract]
    public class LANRERIAWebPOSAlterationInfo : TORLANIAWebClass
    {
        #region ========== Constructor ==========

        /// <summary>
        /// Allocates every object and list member so that a new order can be filled field by field.
        /// String fields start null and the amounts start at 0.
        /// </summary>
        public LANRERIAWebPOSAlterationInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Party = new IDName();
            this.Counter = new IDName();
            this.FromWarehouse = new IDName();
            this.AlterWarehouse = new IDName();
            this.Merchandiser = new IDName();
            this.Master = new IDName();
            this.Item = new IDName();
            this.SubItem = new IDName();
            this.SDAttribute = new LANRERIAWebAttributes();
            this.Salesman = new IDName();
            this.TenderDetail = new List<LANRERIAWebTenderDetail>();
            this.MeasurementDetail = new List<LANRERIAMeasurementInfo>();
        }

        #endregion

        #region ========== Common Param======
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName Counter;

        [DataMember]
        public IDName FromWarehouse;

        [DataMember]
        public IDName AlterWarehouse;

        [DataMember]
        public IDName Merchandiser;

        [DataMember]
        public IDName Master;

        #endregion

        #region ========== Grid & Frame Param ==========

        [DataMember]
        public string AlterationDetailID;

        /// <summary>
        /// DeliveryDate and TrialDate are carried as unparsed strings; no method here reads them.
        /// </summary>
        [DataMember]
        public string DeliveryDate;

        /// <summary>
        /// Charges drives both the tender BillAmount and the authorisation Amount. Advance and
        /// ChargedInBill are carried but used by no method here.
        /// </summary>
        [DataMember]
        public double Charges;

        [DataMember]
        public double Advance;

        [DataMember]
        public double ChargedInBill;

        [DataMember]
        public string TrialDate;

        [DataMember]
        public string DeliveryDescription;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public LANRERIAWebAttributes SDAttribute;

        [DataMember]
        public IDName Salesman;

        [DataMember]
        public string SerialNo;

        [DataMember]
        public FCAPOSAlterationBasedOn BasedOn;

        [DataMember]
        public FCAPOSAlterationType AlterationType;

        #endregion

        #region ========== Table Params ==========
        [DataMember]
        public List<LANRERIAWebTenderDetail> TenderDetail;

        [DataMember]
        public List<LANRERIAMeasurementInfo> MeasurementDetail;
        #endregion

        #region ========== Public Function ==========
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Nested objects are created before their own cleanup runs, so none of those calls sees
        /// null. MeasurementDetail is only made non-null; its entries stay as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(this.Counter == null)
                this.Counter = new IDName();
            if(this.Salesman == null)
                this.Salesman = new IDName();
            if(this.Party == null)
                this.Party = new IDName();
            if(this.FromWarehouse == null)
                this.FromWarehouse = new IDName();
            if(this.AlterWarehouse == null)
                this.AlterWarehouse = new IDName();
            if(this.Merchandiser == null)
                this.Merchandiser = new IDName();
            if(this.Master == null)
                this.Master = new IDName();
            if(this.Item == null)
                this.Item = new IDName();
            if(this.SubItem == null)
                this.SubItem = new IDName();
            if(this.TenderDetail == null)
                this.TenderDetail = new List<LANRERIAWebTenderDetail>();
            // The list was made non-null just above, so an empty or omitted TenderDetail simply
            // skips this loop.
            foreach(LANRERIAWebTenderDetail item in this.TenderDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            if(this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if(this.SDAttribute == null)
                this.SDAttribute = new LANRERIAWebAttributes();
            this.SDAttribute.SetDefaultValuesAndCleanData();
            if(this.MeasurementDetail == null)
                this.MeasurementDetail = new List<LANRERIAMeasurementInfo>();
        }

        /// <summary>
        /// ConvRate is fixed at 1 and the bill amount is Charges. Party, Counter and CommonInfo's
        /// Branch, Division and VNo are dereferenced here, so the object should already be
        /// normalised.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            return new LANRERIAInputFor_SaveTender { PartyID = this.Party.id, VID = this.CommonInfo.ID, ConvRate = 1, BranchID = this.CommonInfo.Branch.id, DivisionID = this.CommonInfo.Division.id, VType = this.CommonInfo.VType, NewMode = this.CommonInfo.NewMode, VDate = this.CommonInfo.VDate, CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber, BillAmount = this.Charges, CounterID = this.Counter.id };
        }

        /// <summary>
        /// An alteration covers one item, so the request gets exactly one row. That row's ID is the
        /// voucher ID from CommonInfo, and AlterationDetailID is not used.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin SaveDocDetailExtinInfo = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            SaveDocDetailExtinInfo.VID = this.CommonInfo.ID;
            SaveDocDetailExtinInfo.VType = this.CommonInfo.VType;
            SaveDocDetailExtinInfo.BranchID = this.CommonInfo.Branch.id;
            SaveDocDetailExtinInfo.DivisionID = this.CommonInfo.Division.id;
            SaveDocDetailExtinInfo.ConvRate = 1.0;
            LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo web_item = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
            web_item.ID = this.CommonInfo.ID;
            web_item.ItemSDAttributes = this.SDAttribute;
            web_item.Remark = this.DeliveryDescription;
            SaveDocDetailExtinInfo.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            SaveDocDetailExtinInfo.lstDetail.Add(web_item);
            return SaveDocDetailExtinInfo;
        }

        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin docExtinInfo = new LANRERIAInputFor_SaveInDocumentExtin();
            // CommonInfo fills the request in place; this method adds no alteration-specific
            // values.
            this.CommonInfo.SetValueForSaveInDocumentExtin(docExtinInfo);
            return docExtinInfo;
        }
        /// <summary>
        /// Returns the first failure, in this order: header, Counter, Party, Item. Salesman, the
        /// warehouses, SubItem and the measurements are not required.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            retObj = this.CommonInfo.IsValid(master_type);
            if(retObj.ReturnCode != LANRERIAServiceError.Success)
                return retObj;

            if(!LANRERIAValidateData.IsValidGUID(this.Counter.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Counter cannot be left blank", LANRERIASubErrorCode.Counter_Cantnot_Left_Blank);

            if(!LANRERIAValidateData.IsValidGUID(this.Party.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "POS Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);

            if(!LANRERIAValidateData.IsValidGUID(this.Item.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item cannot be left blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Passes the party and Charges, starting at level 1 with blank department, project and
        /// remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Party = { id = this.Party.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = this.Charges,
                currentLevel = 1
            };
        }

        /// <summary>
        /// Adds only the party to the header-derived exception request.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo)
            {
                PartyID = this.Party.id
            };
        }
        #endregion
    }
}
