/*
 * Carries one project master record: shared fields in CommonInfo, project and LOI dates as
 * strings, tender and LOI numbers, project group, party, sub-party and currency, estimated
 * revenue, cost and dates, and payment terms given as percentages with credit days and retention
 * due days for advance, PAC and FAC retention, progressive and other retention. The constructor
 * allocates CommonInfo and the four IDName members. SetDefaultValuesAndCleanData re-creates
 * CommonInfo if null, runs its cleanup, then restores any null IDName member. IsValid only
 * requires a non-blank name, and the two InputFor methods derive their requests from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebProjectMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo   CommonInfo;
        /// <summary>
        /// All dates here are plain strings; this class neither parses them nor checks their format
        /// or order, so an EstEndDate before EstStartDate still validates.
        /// </summary>
        [DataMember]
        public string   ProjectDate;
        [DataMember]
        public string   TenderNo;
        [DataMember]
        public string   LOINo;
        [DataMember]
        public string   LOIDate;
        [DataMember]
        public IDName   ProjectGroup;
        [DataMember]
        public IDName   Party;
        [DataMember]
        public IDName   SubParty;
        [DataMember]
        public double   EstRevenue;
        [DataMember]
        public IDName   Currency;
        [DataMember]
        public string   EstStartDate;
        [DataMember]
        public string   EstEndDate;
        [DataMember]
        public double   EstimatedCost;
        [DataMember]
        public bool     SingleOrder;
        /// <summary>
        /// None of the percentage or day fields is range-checked or summed in IsValid; for example
        /// Advance_Percent 150 or Progressive_CreditDays -5 still returns Success.
        /// </summary>
        [DataMember]
        public double   Advance_Percent;
        [DataMember]
        public int      Advance_CreditDays;
        [DataMember]
        public double   Retention_PAC_Percent;
        [DataMember]
        public int      Retention_PAC_CreditDays;
        [DataMember]
        public int      Retention_PAC_RetentionDueDays;
        [DataMember]
        public double   Retention_FAC_Percent;
        [DataMember]
        public int      Retention_FAC_CreditDays;
        [DataMember]
        public int      Retention_FAC_RetentionDueDays;
        [DataMember]
        public double   Progressive_Percent;
        [DataMember]
        public int      Progressive_CreditDays;
        [DataMember]
        public double   Retention_Others_Percent;
        [DataMember]
        public int      Retention_Others_CreditDays;
        [DataMember]
        public int      Retention_Others_RetentionDueDays;
        /// <summary>
        /// UserIDs and DivisionIDs are single strings that neither the constructor nor the cleanup
        /// initializes, so they stay null when absent from the payload.
        /// </summary>
        [DataMember]
        public string   UserIDs;
        [DataMember]
        public string   DivisionIDs;
        
        public FCAWebProjectMasterInfo()
            : base()
        {
            this.CommonInfo             = new LANRERIAWebMasterCommonInfo();
            this.ProjectGroup           = new IDName();
            this.Party                  = new IDName();
            this.SubParty               = new IDName();
            this.Currency               = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> controlVals = null;

            return controlVals;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.ProjectGroup == null)
            {
                this.ProjectGroup = new IDName();
            }
            if (this.Party == null)
            {
                this.Party = new IDName();
            }
            if (this.SubParty == null)
            {
                this.SubParty = new IDName();
            }
            if (this.Currency == null)
            {
                this.Currency = new IDName();
            }
        }

        /// <summary>
        /// master_type is unused; a null, empty or whitespace-only CommonInfo.Name returns Error
        /// with NameBlank, and anything else returns Success. This throws if CommonInfo is null, so
        /// clean the instance first.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Seeds from CommonInfo, then clears the Department and Project ids and Remark and
            // sets currentLevel to 1, dereferencing Department and Project on the new object.
            LANRERIAWebVoucherAuthorizationInfo retObj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);

            retObj.Department.id    = "";
            retObj.Project.id       = "";

            retObj.Remark       = "";
            retObj.currentLevel = 1;

            return retObj;
        }
    }
}
