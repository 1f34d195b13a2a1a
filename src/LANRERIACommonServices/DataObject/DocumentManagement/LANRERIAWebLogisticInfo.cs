/*
 * Describes the transport, export and e-invoice details attached to a document.
 * LANRERIAWebEInvoiceInfo is a plain container for e-invoice acknowledgement and cancellation
 * data, and the logistic class holds one as a member. LANRERIAWebLogisticInfo keeps its IDName and
 * e-invoice members non-null through its constructor and SetDefaultValuesAndCleanData. Its two
 * output methods depend on that: GetControlValues reads each reference's id into a map keyed by
 * control name, and SetValueForSaveInDocumentExtin copies scalars and reference ids into a save
 * request. Calling SetDefaultValuesAndCleanData first guards both against null members after
 * deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    /// <summary>
    /// Holds only strings, dates included, so no format is enforced here; the class has no
    /// constructor or methods.
    /// </summary>
    [DataContract]
    public class LANRERIAWebEInvoiceInfo
    {
        [DataMember]
        public string AcknowledgeNo;
        [DataMember]
        public string AcknowledgeDate;
        [DataMember]
        public string IRN;
        [DataMember]
        public string CancelReason;
        [DataMember]
        public string CancelDate;
        [DataMember]
        public string QRCode;
    }
    /// <summary>
    /// Numeric members default to 0 and string members to null; only the reference-typed members
    /// are created in the constructor.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLogisticInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Transporter;
        [DataMember]
        public string TransporterRecpNo;
        [DataMember]
        public string TransporterRecpDate;
        [DataMember]
        public LANRERIATransportationCharges TransportationChargesType;
        [DataMember]
        public double TransportationAmount;
        [DataMember]
        public String Destination;
        [DataMember]
        public String Vehicle;
        [DataMember]
        public String DocumentThrough;
        [DataMember]
        public String DispatchMode;
        [DataMember]
        public String Marka;
        [DataMember]
        public String TimeOfInvoice;
        [DataMember]
        public String TimeOfRemoval;
        [DataMember]
        public IDName ExportLicense;
        [DataMember]
        public double FocusLicenseValue;
        [DataMember]
        public String BillOfEntryNo;
        [DataMember]
        public String BillOfEntryDate;
        [DataMember]
        public double BillOfEntryValue;
        [DataMember]
        public String PortOfDischarge;
        [DataMember]
        public String PortOfLoading;
        /// <summary>
        /// IsRequired set to false lets a data contract payload omit EInvoiceInfo without a
        /// deserialization error; the member may then be null until SetDefaultValuesAndCleanData
        /// restores it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIAWebEInvoiceInfo EInvoiceInfo;
        [DataMember]
        public IDName OriginCountry;
        [DataMember]
        public IDName DestinationCountry;
        [DataMember]
        public IDName ClearingForwardingAgent;
        [DataMember]
        public IDName ShippingAgent;
        [DataMember]
        public FCAINCOTerms INCOTerms;
        [DataMember]
        public string INCOPlace;
        [DataMember]
        public string DutyDrawBack;
        [DataMember]
        public IDName TelrerexVehicleEntry;
        [DataMember]
        public IDName VehicleCategory;
        [DataMember]
        public IDName DeliveryPriority;
        [DataMember]
        public String EWayBillNo;
        [DataMember]
        public string EWayBillDate;
        [DataMember]
        public string EWayValidUpto;
        [DataMember]
        public int Distance;
        [DataMember]
        public double NoOfBoxes_Packets;
        [DataMember]
        public Double TotalCBM;
        [DataMember]
        public Double VolumeWeight;
        [DataMember]
        public double TotalGrossWt;
        [DataMember]
        public double TotalNetWeight;
        [DataMember]
        public IDName MarineInsurance;
        [DataMember]
        public String EPGCLicNo;
        [DataMember]
        public String CustomSealNo;


        /// <summary>
        /// Builds every reference member, ten IDName objects and the e-invoice block, so the id
        /// reads in GetControlValues and SetValueForSaveInDocumentExtin do not meet a null.
        /// </summary>
        public LANRERIAWebLogisticInfo()
        {
            Transporter = new IDName();
            ExportLicense = new IDName();
            TelrerexVehicleEntry = new IDName();
            VehicleCategory = new IDName();
            DeliveryPriority = new IDName();
            OriginCountry = new IDName();
            DestinationCountry = new IDName();
            ClearingForwardingAgent = new IDName();
            ShippingAgent = new IDName();
            MarineInsurance = new IDName();
            EInvoiceInfo = new LANRERIAWebEInvoiceInfo();
        }

        /// <summary>
        /// Returns a new map from control name to text on each call. IDName members contribute only
        /// their id, and numeric members are turned into text by LANRERIAConvert.ToString. Plain
        /// string members such as Destination and Vehicle are stored unchanged, null included.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // A collection initializer calls Add for each pair, so repeating a key already listed
            // here would throw ArgumentException when the map is built. PortOfDischarge is stored
            // under Logistic_PortOfDistance.
            return new Dictionary<LANRERIAControlNames, string>()
            {
                { LANRERIAControlNames.Logistic_Destination , Destination},
                { LANRERIAControlNames.Logistic_DeliveryPriority , LANRERIAConvert.ToString(DeliveryPriority.id)},
                { LANRERIAControlNames.Logistic_DispatchMode , LANRERIAConvert.ToString(DispatchMode)},
                { LANRERIAControlNames.Logistic_Distance , LANRERIAConvert.ToString(Distance)},
                { LANRERIAControlNames.Logistic_DocumentThrough , DocumentThrough},
                { LANRERIAControlNames.Logistic_EwayBillDate , EWayBillDate},
                { LANRERIAControlNames.Logistic_EwayBillNo , EWayBillNo},
                { LANRERIAControlNames.Logistic_LicenseNo , LANRERIAConvert.ToString(ExportLicense.id)},
                { LANRERIAControlNames.Logistic_MarineInsuranceNo , LANRERIAConvert.ToString(MarineInsurance.id)},
                { LANRERIAControlNames.Logistic_PortOfDistance , PortOfDischarge},
                { LANRERIAControlNames.Logistic_PortOfLoading , PortOfLoading},
                { LANRERIAControlNames.Logistic_TotalGrossWeight , LANRERIAConvert.ToString(TotalGrossWt)},
                { LANRERIAControlNames.Logistic_TotalNetWeight , LANRERIAConvert.ToString(TotalNetWeight)},
                { LANRERIAControlNames.Logistic_TransportAmount , LANRERIAConvert.ToString(TransportationAmount)},
                { LANRERIAControlNames.Logistic_Transpoter , LANRERIAConvert.ToString(Transporter.id)},
                { LANRERIAControlNames.Logistic_VehicalCategory , LANRERIAConvert.ToString(VehicleCategory.id)},
                { LANRERIAControlNames.Logistic_VehicleEntryNo , LANRERIAConvert.ToString(TelrerexVehicleEntry.id)},
                { LANRERIAControlNames.Logistic_VehicleNo , Vehicle},
                { LANRERIAControlNames.Logistic_VolumeWeight , LANRERIAConvert.ToString(VolumeWeight)}
            };
        }

        /// <summary>
        /// Re-creates each reference member that is null, covering the same eleven members the
        /// constructor creates. String and numeric members are not touched, so null text and zero
        /// amounts pass through.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(MarineInsurance == null)
                MarineInsurance = new IDName();
            if (Transporter == null)
                Transporter = new IDName();
            if (TelrerexVehicleEntry == null)
                TelrerexVehicleEntry = new IDName();
            if (VehicleCategory == null)
                VehicleCategory = new IDName();
            if (DeliveryPriority == null)
                DeliveryPriority = new IDName();
            if (ExportLicense == null)
                ExportLicense = new IDName();
            if (EInvoiceInfo == null)
                EInvoiceInfo = new LANRERIAWebEInvoiceInfo();
            if (OriginCountry == null)
                OriginCountry = new IDName();
            if (DestinationCountry == null)
                DestinationCountry = new IDName();
            if (ClearingForwardingAgent == null)
                ClearingForwardingAgent = new IDName();
            if (ShippingAgent == null)
                ShippingAgent = new IDName();
        }

        /// <summary>
        /// Returns Success with an empty message without inspecting any field or master_type.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Copies this object's values into info and writes only the id for each IDName reference.
        /// Transporter, ExportLicense, TelrerexVehicleEntry, VehicleCategory, DeliveryPriority,
        /// OriginCountry, DestinationCountry, ClearingForwardingAgent and ShippingAgent must
        /// therefore be non-null. EInvoiceInfo, Distance, MarineInsurance, EPGCLicNo, CustomSealNo
        /// and DutyDrawBack are not written to info.
        /// </summary>
        public void SetValueForSaveInDocumentExtin(LANRERIAInputFor_SaveInDocumentExtin info)
        {
            info.TransportationChargesType = TransportationChargesType;
            info.TransportationAmount = TransportationAmount;
            info.TimeOfInvoice = TimeOfInvoice;
            info.TimeOfRemoval = TimeOfRemoval;
            info.TransporterRecpNo = TransporterRecpNo;
            info.TransporterRecpDate = TransporterRecpDate;
            info.TransporterID = Transporter.id;
            info.Vehicle = Vehicle;
            info.DocumentThrough = DocumentThrough;
            info.Destination = Destination;
            info.NoOfBoxes_Packets = NoOfBoxes_Packets;
            info.DispatchMode = DispatchMode;
            info.ExportLicenseID = ExportLicense.id;
            info.TotalNetWeight = TotalNetWeight;
            info.FocusLicenseValue = FocusLicenseValue;
            info.BillOfEntryNo = BillOfEntryNo;
            info.BillOfEntryDate = BillOfEntryDate;
            info.BillOfEntryValue = BillOfEntryValue;
            info.TelrerexVehicleEntryID = TelrerexVehicleEntry.id;
            info.VehicleCategoryID = VehicleCategory.id;
            info.DeliveryPriorityID = DeliveryPriority.id;
            info.PortOfDischarge = PortOfDischarge;
            info.EWayBillDate = EWayBillDate;
            info.EWayBillNo = EWayBillNo;
            info.EWayValidUpto = EWayValidUpto;
            info.PortOfLoading = PortOfLoading;
            info.OriginCountryID = OriginCountry.id;
            info.DestinationCountryID = DestinationCountry.id;
            info.ClearingForwardingAgentID = ClearingForwardingAgent.id;
            info.INCOTerms = INCOTerms;
            info.INCOPlace = INCOPlace;
            info.ShippingAgentID = ShippingAgent.id;
            info.TotalCBM = TotalCBM;
            info.VolumeWeight = VolumeWeight;
            info.TotalGrossWt = TotalGrossWt;
            info.Marka = Marka;
        }
    }
}
