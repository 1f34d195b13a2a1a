/*
 * Gathers everything one employee's payroll calculation is given: identity and state,
 * applicability flags for overtime, each leave type and each statutory deduction, the gross
 * salary, paid factor and holidays, the relevant dates, professional tax slabs, overtime hours and
 * a full set of component slots. The constructor creates an empty slab list and a
 * PayRollAllComponent whose every slot already exists, so results of Component.GetComponent can be
 * written to at once. CalledFromMenu is left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class PayRollInputs
    {
        [DataMember]
        public string EmployeeID;
        [DataMember]
        public string StateID;
        [DataMember]
        public double PaidFactor;
        [DataMember]
        public bool EmployeeOverTimeApplicable;
        [DataMember]
        public LANRERIAMenuMaster CalledFromMenu;
        [DataMember]
        public bool ESIDeductInPreviousMonth;
        [DataMember]
        public bool FromEmployeeMaster;
        [DataMember]
        public bool EarnedLeaveApplicable;
        [DataMember]
        public bool CasualLeaveApplicable;
        [DataMember]
        public bool SickLeaveApplicable;
        [DataMember]
        public bool IndemnityApplicable;
        [DataMember]
        public double GrossSalary;
        [DataMember]
        public double HoliDays;
        [DataMember]
        public bool EmployeeESIApplicable;
        [DataMember]
        public bool EmployeeNPSApplicable;
        [DataMember]
        public bool EmployeeNIAApplicable;
        [DataMember]
        public bool EmployeePFApplicable;
        [DataMember]
        public bool EmployeePFOnFullAmount;
        [DataMember]
        public bool EmployerPFOnFullAmount;
        [DataMember]
        public bool EmployeeProfessionalTaxApplicable;
        [DataMember]
        public bool EmployeeLWFApplicable;
        /// <summary>
        /// Every date here is a string, so parsing and format are left to the code that reads them.
        /// </summary>
        [DataMember]
        public string Date;
        [DataMember]
        public string EmployeeJoiningDate;
        [DataMember]
        public string DateOfBirth;
        [DataMember]
        public string EmployeeESIStartDate;
        [DataMember]
        public string EmployeeNPSStartDate;
        [DataMember]
        public string EmployeePFStartDate;
        [DataMember]
        public List<LANRERIAWebProfessionalTaxSlabInfo> drArrayProfessionalTaxSlab;
        [DataMember]
        public double OTHours;
        [DataMember]
        public PayRollAllComponent Component;

        public PayRollInputs()
        {
            this.drArrayProfessionalTaxSlab = new List<LANRERIAWebProfessionalTaxSlabInfo>();
            this.Component = new PayRollAllComponent();
        }
    }
}
