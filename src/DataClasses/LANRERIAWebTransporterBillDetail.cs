/*
 * One line of a transporter bill: the document being charged for, carton, route, vehicle, quantity
 * and money figures, party, and charge type. SetDefaultValuesAndCleanData replaces null IDName
 * members. IsValid accepts a line only when the document ID is a valid GUID and the quantity is
 * nonzero.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web.UI;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTransporterBillDetail : TORLANIAWebClass
    {
        #region Instance Members
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Document;
        [DataMember]
        public string CartonNo;
        [DataMember]
        public string FromLocation;
        [DataMember]
        public string ToLocation;
        [DataMember]
        public string VehicleNo;
        [DataMember]
        public double Qty;
        [DataMember]
        public double Rate;
        [DataMember]
        public double Discount;
        [DataMember]
        public double OtherCharges;
        [DataMember]
        public double Amount;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public LANRERIATransportationCharges TransportationChargesType;
        #endregion

        /// <summary>
        /// Only the three IDName members are allocated; the string and numeric fields keep their
        /// defaults.
        /// </summary>
        public LANRERIAWebTransporterBillDetail()
        {
            Document = new IDName();
            Party = new IDName();
            SubParty = new IDName();
        }

        public void SetDefaultValuesAndCleanData()
        {
            
            if (Document == null)
            {
                Document = new IDName();
            }

            if (Party == null)
            {
                Party = new IDName();
            }

            if (SubParty == null)
            {
                SubParty = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_val = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            
            // This reads Document.id directly, so Document must be non-null, as the constructor or
            // cleanup ensures.
            if (!LANRERIAValidateData.IsValidGUID(Document.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Document cannot be left blank");
            }
            // This is an exact comparison with zero, so negative quantities pass.
            if (Qty == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Quantity cannot be zero");
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // This returns null rather than an empty dictionary, so callers must handle null.
            return null;
        }
    }
}
