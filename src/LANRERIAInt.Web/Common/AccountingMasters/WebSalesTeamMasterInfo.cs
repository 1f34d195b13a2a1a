/*
 * Serializable sales team member master: employee and reporting references, address, commission
 * settings, territory references (circle, zone, location), a branch ID string and the shared
 * LANRERIAWebMasterCommonInfo. SetDefaultValuesAndCleanData replaces each null reference member
 * with an empty instance. IsValid then checks name, commission rate and branches in that order and
 * returns the first failure. The two InputFor methods build numbering and voucher authorization
 * inputs from CommonInfo, so they also need it non-null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebSalesTeamMasterInfo : TORLANIAWebClass
    {
        [DataMember]

        public IDName Employee;
        [DataMember]
        public IDName ReportingTo;
        [DataMember]
        public LANRERIAWebAddressInfo Address;
        /// <summary>
        /// Rate is bounded by IsValid only when CommissionType is Amount_Per, where it must not
        /// exceed 100.
        /// </summary>
        [DataMember]
        public double Rate;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public LANRERIACommissionType CommissionType;
        [DataMember]
        public IDName CommissionTemplate;
        [DataMember]
        public LANRERIASalesmanType SalesmanType;
        [DataMember]
        public IDName Circle;
        [DataMember]
        public IDName Zone;
        [DataMember]
        public IDName Location;

        /// <summary>
        /// BranchIDs is one string; IsValid checks only that it is not blank, not which IDs it
        /// holds.
        /// </summary>
        [DataMember]
        public string BranchIDs;


        /// <summary>
        /// Defaults here cover objects built with new; instances whose references arrive null rely
        /// on SetDefaultValuesAndCleanData.
        /// </summary>
        public LANRERIAWebSalesTeamMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Employee = new IDName();
            ReportingTo = new IDName();
            CommissionTemplate = new IDName();
            Address = new LANRERIAWebAddressInfo();
            Circle = new IDName();
            Zone = new IDName();
            Location = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            // Each remaining reference member gets an empty instance only if null; existing
            // values, even with empty IDs, are kept.
            if (Employee == null)
            {
                Employee = new IDName();
            }
            if (ReportingTo == null)
            {
                ReportingTo = new IDName();
            }
            if (Address == null)
            {
                Address = new LANRERIAWebAddressInfo();
            }
            if (CommissionTemplate == null)
            {
                CommissionTemplate = new IDName();
            }
            
            if (Circle == null)
            {
                Circle = new IDName();
            }
            if (Zone == null)
            {
                Zone = new IDName();
            }
            if (Location == null)
            {
                Location = new IDName();
            }


        }
        /// <summary>
        /// Checks stop at the first failure, so a record with a blank name and no branches reports
        /// only NameBlank; master_type is not consulted.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            // For example, Amount_Per with Rate 100 passes and Rate 100.5 fails; under any other
            // commission type Rate is not limited here.
            if (CommissionType == LANRERIACommissionType.Amount_Per && Rate > 100)
            {
                // The message text is looked up through LANRERIAResourceUtility by key rather than
                // written inline like the name message.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgValue1CanNotBeGreaterThanValue2", StringType.Message.ToString()), LANRERIASubErrorCode.Value1_cannot_greater_than_value2);
            }

            // Null, empty or whitespace BranchIDs fails with BusinessPartner_BranchBlank.
            if (string.IsNullOrWhiteSpace(BranchIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgPleaseSelectAtleastOneBranch", StringType.Message.ToString()), LANRERIASubErrorCode.BusinessPartner_BranchBlank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }
        /// <summary>
        /// Department = { id = "" } and Project = { id = "" } set id on the instances the
        /// LANRERIAWebVoucherAuthorizationInfo constructor already provides rather than replacing
        /// them; the request starts at level 1 with an empty remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

    }
}
