/*
 * Holds one dispatch record for an export invoice: shipment mode, transport document, flight,
 * vessel, container, shipping-bill and milestone dates, all as strings, plus CommonInfo and the
 * invoice reference. Cleaning repairs and cleans CommonInfo only. Validation accepts any content
 * without asking CommonInfo. Of the request builders, only the authorization one exists here.
 */
namespace ObmeNia
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportIndividualDispatchDetail : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName InvNo;

        /// <summary>
        /// This date and the ones below are plain strings; this class enforces no format on them.
        /// </summary>
        [DataMember]
        public string InvDt;

        [DataMember]
        public string ShipMode;

        [DataMember]
        public string BL_FRC_AWBNo;

        [DataMember]
        public string BL_FRC_AWB_Date;

        [DataMember]
        public string RailOutDate;

        [DataMember]
        public string House_AWBNo;

        [DataMember]
        public string House_AWB_Date;

        [DataMember]
        public string Container_No;

        [DataMember]
        public string FlightNo1;

        [DataMember]
        public string FlightNo1_Date;

        [DataMember]
        public string TransShip;

        [DataMember]
        public string FlightNo2;

        [DataMember]
        public string ContArrivalDate;

        [DataMember]
        public string VesselNo;

        [DataMember]
        public string ShippingBillNo;

        [DataMember]
        public string ShippingBillDate;

        [DataMember]
        public string VoyageNo;

        [DataMember]
        public string CustomClearDate;

        [DataMember]
        public string ShipHandoverDate;

        [DataMember]
        public string ExFactoryDate1;

        [DataMember]
        public string GRISDFNo;

        [DataMember]
        public string GRISDFDate;

        [DataMember]
        public string ExFactoryDate2;

        [DataMember]
        public string ETASource;

        [DataMember]
        public string ETDSource;

        [DataMember]
        public string DeliveryToBuyer;

        [DataMember]
        public string ETADestination;

        [DataMember]
        public string ETDDestination;

        public FCAWebExportIndividualDispatchDetail()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            // InvNo starts as an empty IDName, but cleaning does not restore it if it is later set
            // to null.
            this.InvNo = new IDName();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }

            // Only CommonInfo is cleaned; InvNo and the string fields stay as given.
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Returns null rather than a dictionary, unlike the header classes, which return
            // CommonInfo's values. A caller of this method gets null and must handle it.
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject f = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Any content gets success with an empty message. Unlike the other export headers,
            // this method never calls CommonInfo.IsValid.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Built from this record's CommonInfo: Department and Project ids set to empty on the
            // existing instances, Remark empty and currentLevel 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        #endregion
    }
}
