/*
 * Carries dispatch tracking data for an export shipment across a data-contract boundary: transport
 * references, dates and a detention charge, plus a shared CommonInfo block. Nearly every value is
 * a string, so dates and numbers are kept as received and nothing here parses or checks them. The
 * constructor and SetDefaultValuesAndCleanData make sure CommonInfo exists. IsValid accepts any
 * content, and InputFor_VoucherAuthorizationInfo turns CommonInfo into an authorization request.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebExportMasterDispatchDetail : TORLANIAWebClass
    {
        /// <summary>
        /// Shared transaction header, and the only member that any method in this class reads.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvDT;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipMode;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BL_FRC_AWBNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BL_FRC_AWB_Date;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RailOutDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string House_AWBNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string House_AWB_Date;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Container_No;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightNo1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightNo1_Date;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransShip;
        /// <summary>
        /// The only numeric member; as a double it is 0 when no value is supplied, so a missing
        /// charge and a zero charge look the same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DetentionCharges;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContArrivalDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VesselNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingBillNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingIDs;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingBillDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoyageNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomClearDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipHandoverDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFactoryDate1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRISDFNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRISDFDate;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFactoryDate2;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETASource;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETDSource;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryToBuyer;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETADestination;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETDDestination;
        public LANRERIAWebExportMasterDispatchDetail()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }
        /// <summary>
        /// Recreates CommonInfo when a payload or caller left it null, then has it clean itself;
        /// run this before handing the object to code that reads CommonInfo.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Below allow to create empty class and it will not break transact times
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Contributes no control values and returns null rather than an empty dictionary, so
        /// callers must handle null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Every instance passes: the result is Success with an empty message, whatever the fields
        /// hold and whatever master_type is.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retobj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// Builds an authorization request from CommonInfo, then clears the department id, project
        /// id and remark and sets currentLevel to 1, so none of those values comes from this
        /// record.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo retobject = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            retobject.Department.id = "";
            retobject.Project.id = "";
            retobject.Remark = "";
            retobject.currentLevel = 1;
            return retobject;
        }
    }
}
