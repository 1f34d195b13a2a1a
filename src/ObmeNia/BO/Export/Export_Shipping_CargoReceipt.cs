/*
 * Holds a forwarder's cargo receipt for an export shipment: references to the forwarding agent and
 * proforma invoice plus free-text routing, flight and container details and package, weight and
 * volume totals. Only CommonInfo is validated; the other fields are accepted as sent.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebExportForwardersCargoReceipt:TORLANIAWebClass
    {

        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName FarwordingAgent;
        [DataMember]
        public IDName ProformaInvoice;
        [DataMember]
        public string DispatchMode;
        [DataMember]
        public ShipmentType ShipmentType;
        /// <summary>
        /// Sailing, flight and arrival dates are plain strings, so no date format is checked in
        /// this class.
        /// </summary>
        [DataMember]
        public string VesselandVoyage ;
        [DataMember]
        public string SailingDate ;
        [DataMember]
        public string PlaceofReceipt;
        [DataMember]
        public string PortofLoading ;
        [DataMember]
        public string PortofDischarge ;
        [DataMember]
        public string FlightNo ;
        [DataMember]
        public string FlightDate ;
        [DataMember]
        public string FinalDestination ;
        [DataMember]
        public string EstimatedArrival ;
        [DataMember]
        public int TotalNoOfPackets ;
        [DataMember]
        public double Weight ;
        [DataMember]
        public double Volume_cmb;
        [DataMember]
        public string ContainerNo;

        /// <summary>
        /// FarwordingAgent, ProformaInvoice and CommonInfo start non-null; the string fields start
        /// null.
        /// </summary>
        public LANRERIAWebExportForwardersCargoReceipt()
        {
            FarwordingAgent = new IDName();
            ProformaInvoice = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }
        /// <summary>
        /// Restores the three reference members a payload may leave null, then cleans CommonInfo;
        /// the null check must come first because cleaning dereferences it.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo ==null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            if (this.FarwordingAgent ==null)
            {
                FarwordingAgent = new IDName();
            }
            if (this.ProformaInvoice == null)
            {
                ProformaInvoice = new IDName();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Ctrls = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Ctrls, this.CommonInfo.GetControlValues());
            return Ctrls;
        }

       

        /// <summary>
        /// Delegates entirely to CommonInfo.IsValid; on success a fresh success object is returned
        /// rather than the one CommonInfo produced.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret;

            ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret = this.CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
                return ret;

    

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }
        /// <summary>
        /// Same setup as the other voucher types: level 1, empty remark, and Department and Project
        /// ids emptied on the objects the constructor already holds.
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
