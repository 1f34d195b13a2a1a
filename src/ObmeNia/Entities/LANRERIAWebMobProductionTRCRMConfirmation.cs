/*
 * Carries a confirmation against a GDN number, with an action remark, a reason and detail rows.
 * Each row gives an item, sub-item, unit and quantity for an operation, plus an availability flag.
 * SetDefaultValuesAndCleanData restores Detail as well as Reason and CommonInfo. It must run
 * before IsValid, which calls CommonInfo without a null check. Validation needs CommonInfo to
 * pass, a non-blank GDNNo and at least one detail row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionTRCRMConfDetail
    {
        [DataMember]
        public string Id;
        [DataMember]
        public string Operation;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public IDName Unit;
        [DataMember]
        public double Qty;
        [DataMember]
        public string ChildPartSerialNo;

        [DataMember]
        public LANRERIAYesNo Available;

        /// <summary>
        /// Creates the three IDName members so a row built in code can be filled without null
        /// checks. Deserialized rows skip this constructor.
        /// </summary>
        public LANRERIAWebMobProductionTRCRMConfDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            Unit = new IDName();
        }


    }
    [DataContract]
    public class LANRERIAWebMobProductionTRCRMConfInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public string GDNNo;

        [DataMember]
        public string ActionRemark;
        [DataMember]
        public IDName Reason;
        [DataMember]
        public List<LANRERIAWebMobProductionTRCRMConfDetail> Detail;

        public LANRERIAWebMobProductionTRCRMConfInfo()
        {
            Reason = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebMobProductionTRCRMConfDetail>();
        }

        /// <summary>
        /// CommonInfo is created before its own cleanup is called, so that call never sees null. A
        /// missing Detail becomes an empty list, which IsValid then rejects with its detail
        /// message.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Reason == null) Reason = new IDName();
            if (CommonInfo == null) CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) Detail = new List<LANRERIAWebMobProductionTRCRMConfDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> retVal = new Dictionary<LANRERIAControlNames, string>();

            LANRERIAConvert.AppendControlDictionary(retVal, CommonInfo.GetControlValues());

            return retVal;
        }

        /// <summary>
        /// The first failure wins: CommonInfo, then a blank GDNNo, then no detail rows. A
        /// whitespace-only GDNNo such as "  " fails like an empty one.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            LANRERIAServiceRetObject sro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            sro = this.CommonInfo.IsValid(master_type);
            if (sro.ReturnCode != LANRERIAServiceError.Success)
            {
                return sro;
            }

            if (string.IsNullOrWhiteSpace(this.GDNNo))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "GDN No can't be blank", LANRERIASubErrorCode.Nothing);

            if (this.Detail == null || this.Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one record in detail", LANRERIASubErrorCode.Nothing);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
