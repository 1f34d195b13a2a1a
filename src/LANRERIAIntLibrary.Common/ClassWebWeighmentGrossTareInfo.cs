/*
 * Carries a weighment record (vehicle, party, transporter, gross, tare, net, invoice weight,
 * destination and material) on top of the shared transaction header. One class serves both gross
 * and tare entries: IsValid uses the menu type passed in to decide which weight must be positive,
 * and it checks this only when the scale option is Manual. SetDefaultValuesAndCleanData fills null
 * references before IsValid dereferences CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
namespace ObmeNia
{
    [DataContractAttribute]
    public class LANRERIAWebWeighmentGrossTareInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMemberAttribute]
        public IDName WeighmentNo;
        [DataMemberAttribute]
        public IDName Party;
        [DataMemberAttribute]
        public IDName Transporter;
        /// <summary>
        /// Only the Manual option triggers the weight checks in IsValid.
        /// </summary>
        [DataMemberAttribute]
        public WeighmentOption ScaleType;
        [DataMemberAttribute]
        public string VehicleNo;        
        [DataMemberAttribute]
        public Double Gross;
        [DataMemberAttribute]
        public Double Tare;
        /// <summary>
        /// Net is stored as supplied; nothing here computes it from Gross and Tare.
        /// </summary>
        [DataMemberAttribute]
        public Double Net;
        [DataMemberAttribute]
        public string InvoiceNo;
        [DataMemberAttribute]
        public Double InvoiceWeight;
        [DataMemberAttribute]
        public IDName Destination;
        [DataMemberAttribute]
        public string Material;
        public LANRERIAWebWeighmentGrossTareInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            WeighmentNo = new IDName();
            Party = new IDName();
            Transporter = new IDName();
            Destination = new IDName();
        }
        /// <summary>
        /// Only reference members are replaced; numeric weights and strings are left as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (WeighmentNo == null)
            {
                WeighmentNo = new IDName();
            }
            if(Party == null)
            {
                Party = new IDName();
            }            
            if(Transporter == null)
            {
                Transporter = new IDName();
            }
            if (Destination == null)
            {
                Destination = new IDName();
            }
            
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }
            // A manual entry must carry the weight for the step being recorded. For example,
            // ScaleType Manual with Et_WeighmentGross and Gross 0 fails with the gross message,
            // while the same values under Et_WeighmentTare pass if Tare is positive. Any
            // non-Manual ScaleType skips both checks.
            if(ScaleType == WeighmentOption.Manual && master_type == LANRERIAMenuMaster.Et_WeighmentGross && Gross <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Gross weight can not be zero");
            }
            if (ScaleType == WeighmentOption.Manual && master_type == LANRERIAMenuMaster.Et_WeighmentTare && Tare <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Tare weight can not be zero");
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success);
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // No amount, department or project is sent for authorization, and it starts at level
            // 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = 0,
                currentLevel = 1
            };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }
}
