/*
 * Serializable worksheet row for one employee's TDS computation. It holds the earned, provisioned
 * and previous-employer parts of gross salary, exemptions, chapter deductions, other income and
 * perquisites, then taxable income, tax, cess, surcharge, credits and the amount to deduct. Every
 * figure is a stored double, and nothing in the class derives one from another. Totals such as
 * GrossSalaryTotal, Taxable, TotalTax and NetTax are therefore only as consistent as the code that
 * fills them.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCATDSProcessDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        /// <summary>
        /// ProvisionMonths is the only integer field; all the amounts around it are doubles.
        /// </summary>
        [DataMember]
        public int ProvisionMonths;
        [DataMember]
        public double GrossSalaryEarned;
        [DataMember]
        public double GrossSalaryProvision;
        [DataMember]
        public double GrossSalaryPrevEmployer;
        [DataMember]
        public double GrossSalaryTotal;
        [DataMember]
        public double ExempPT;
        [DataMember]
        public double ExempHRA;
        [DataMember]
        public double ExempConveyance;
        [DataMember]
        public double ExempLTA;
        [DataMember]
        public double ExempMedical;
        [DataMember]
        public double ExempGraduity;
        [DataMember]
        public double NetSalary;
        [DataMember]
        public double DedChapter24;
        [DataMember]
        public double Ded80C;
        [DataMember]
        public double Ded80CCD;
        [DataMember]
        public double Ded80D;
        [DataMember]
        public double Ded80E;
        [DataMember]
        public double Ded80DD;
        [DataMember]
        public double Ded80DDB;
        [DataMember]
        public double Ded80TTA;
        [DataMember]
        public double Ded80CCG;
        [DataMember]
        public double Ded80U;
        [DataMember]
        public double Ded80D_Parent;
        [DataMember]
        public double Ded80D_ParentCheckup;
        [DataMember]
        public double Ded80GWithoutCap;
        [DataMember]
        public double Ded80G10PerGross;
        [DataMember]
        public double OtherIncome;
        [DataMember]
        public double PerquisiteTaxable;
        [DataMember]
        public double Taxable;
        [DataMember]
        public double Tax;
        [DataMember]
        public double EduCess;
        [DataMember]
        public double Surcharge;
        [DataMember]
        public double TotalTax;
        [DataMember]
        public double TDSAlreadyDeducted;
        [DataMember]
        public double TDSByPrevEmp;
        [DataMember]
        public double Ded87A;
        [DataMember]
        public double NetTax;
        [DataMember]
        public double Deduct;
        /// <summary>
        /// Only EmpInfo is created here, so every amount starts at 0 and ID starts null.
        /// </summary>
        public FCATDSProcessDetail()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
		}
    }
}
