/*
 * Serializable bag of extra header data for a web document. It holds IDName references such as
 * gate entry, rate list and category, discount category, press and destination, plus quantity
 * totals, posting and transport choices, and several Ag document, gate entry and alert numbers and
 * dates. The constructor gives every IDName member an empty instance. SetDefaultValuesAndCleanData
 * restores the same set of members when they have become null, for example after the object has
 * been filled from outside. Callers can then read any IDName member without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDocumentExtraInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Dates in this class, including the Ag dates below, are plain strings; no parsing or
        /// format check is done on them here.
        /// </summary>
        [DataMember]
        public string AutoExpiryDate;

        [DataMember]
        public IDName DocumentGateEntry;

        [DataMember]
        public IDName RateList;

        [DataMember]
        public IDName RateCategory;
        [DataMember]
        public IDName DiscountCategory;

        //Total Document Qty
        [DataMember]
        public double TotalDocQty;

        //Total Stock Qty
        [DataMember]
        public double TotalStkQty;

        //Total Packing  Qty
        [DataMember]
        public double TotalPackQty;

        //Total Gross Packing  Qty
        [DataMember]
        public double TotalGPackQty;

        [DataMember]
        public IDName Press;
        
        [DataMember]
        public bool OptionForMinRate;
        [DataMember]
        public LANRERIAPostingOption PostingOption;

        /// <summary>
        /// The constructor leaves the enum members untouched, so they keep their zero value until
        /// set.
        /// </summary>
        [DataMember]
        public ZennorexTransportationMode KanTransportationMode;

        [DataMember]
        public ZennorexVehicleType KanVehicleType;

        [DataMember]
        public IDName KanDestination;
        [DataMember]
        public string AgDocNo;
        [DataMember]
        public string AgDocDate;
        [DataMember]
        public string AgGENo;
        [DataMember]
        public string AgGEDate;
        [DataMember]
        public IDName AgGE;
        [DataMember]
        public IDName AgBill;

        [DataMember]
        public string AgAlertNo;
        [DataMember]
        public string AgAlertDate;
        [DataMember]
        public IDName AgAlert;

        #region Constructor
        /// <summary>
        /// Every IDName member gets a fresh empty object, nine in all, with DocumentGateEntry
        /// assigned twice. Strings stay null, numbers stay zero and OptionForMinRate stays false.
        /// </summary>
        public LANRERIAWebDocumentExtraInfo()
        {
            this.DocumentGateEntry = new IDName();
            this.RateList = new IDName();
            this.DiscountCategory = new IDName();
            this.KanDestination = new IDName();
            this.AgGE = new IDName();
            this.AgAlert = new IDName();
            this.DocumentGateEntry = new IDName();
            this.RateCategory = new IDName();
            this.Press = new IDName();
            this.AgBill = new IDName();
        }
        #endregion
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Each null IDName member is replaced with an empty one, covering the same nine members
        /// the constructor sets. Members that already hold a value are kept, so calling this
        /// repeatedly changes nothing after the first call. String, number, bool and enum fields
        /// are not cleaned. For example, a null AgAlert becomes an empty IDName, while a null
        /// AgAlertNo stays null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.DocumentGateEntry == null)
            {
                this.DocumentGateEntry = new IDName();
            }
            if (this.AgBill == null)
            {
                this.AgBill = new IDName();
            }
            if(this.RateList == null)
            {
                this.RateList = new IDName();
            }
            if(this.RateCategory == null)
            {
                this.RateCategory = new IDName();
            }
            if(this.DiscountCategory == null)
            {
                this.DiscountCategory = new IDName();
            }
            if(this.Press == null)
            {
                this.Press = new IDName();
            }
            if(this.KanDestination == null)
            {
                this.KanDestination = new IDName();
            }
            if(this.AgGE == null)
            {
                this.AgGE = new IDName();
            }
            if(this.AgAlert == null)
            {
                this.AgAlert = new IDName();
            }
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
