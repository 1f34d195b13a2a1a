/*
 * Serializable vehicle master: identification, type, capacity, purchase and sale data, fuel and
 * condition, document expiry dates, owner type, references to operator, transporter, category and
 * delivery priority, and the shared LANRERIAWebMasterCommonInfo. It follows the same cycle as the
 * other masters: SetDefaultValuesAndCleanData fills null references, IsValid checks only the name,
 * and the InputFor methods derive numbering and authorization inputs from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebVehicleMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public string ChassisNo;
        [DataMember]
        public LANRERIAVehicleType VehicleType;
        [DataMember]
        public double Capacity;
        [DataMember]
        public string ModelNo;
        /// <summary>
        /// PurchaseDate, SoldDate, FitnessUpto and InsuranceUpto are strings with no format or
        /// ordering check, so a SoldDate before PurchaseDate is accepted.
        /// </summary>
        [DataMember]
        public string PurchaseDate;
        [DataMember]
        public double PurchaseAmount;
        [DataMember]
        public LANRERIAFuelType FuelType;
        [DataMember]
        public LANRERIAVehicleCondition VehicleCondition;
        [DataMember]
        public string SoldDate;
        [DataMember]
        public string FitnessUpto;
        [DataMember]
        public string InsuranceUpto;
        [DataMember]
        public IDName Operator;
        [DataMember]
        public IDName Transporter;
        [DataMember]
        public IDName VehicleCategory;
        [DataMember]
        public IDName DeliveryPriority;
        [DataMember]
        public LANRERIAVehicleOwnerType OwnerType;

        /// <summary>
        /// Enum fields start at their zero value and Capacity and PurchaseAmount at 0; only
        /// reference members are created.
        /// </summary>
        public LANRERIAWebVehicleMasterInfo()
        {
            Operator = new IDName();
            Transporter = new IDName();
            VehicleCategory = new IDName();
            DeliveryPriority = new IDName();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        /// <summary>
        /// Get Control Values
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Set Default Values and clean Data
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // CommonInfo is repaired last here, after the four IDName references; the order does
            // not matter because no step reads another member.
            if(Operator == null)
            {
                Operator = new IDName();
            }
            if (Transporter == null)
            {
                Transporter = new IDName();
            }
            if(VehicleCategory == null)
            {
                VehicleCategory = new IDName();
            }
            if(DeliveryPriority == null)
            {
                DeliveryPriority = new IDName();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// Only the name is required; capacity, amounts and dates pass whatever their value, and
        /// master_type is ignored.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Depends on CommonInfo being non-null, which the constructor or
        /// SetDefaultValuesAndCleanData ensures.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }
        /// <summary>
        /// Same shape as the other masters: empty department and project IDs set on the
        /// authorization object's own instances, an empty remark, and level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
    }
}
