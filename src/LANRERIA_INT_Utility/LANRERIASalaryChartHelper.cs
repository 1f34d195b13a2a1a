/*
 * Defines result shapes read from a pay chart. These are PF challan totals, with counts, wages and
 * employer amounts under AC1, AC10, AC21 and similar suffixes; ESI challan totals, with employee
 * and employer rates and amounts; and net paid with paid days for a full-and-final settlement. The
 * LWF slab record is the only web record here: its clean-up is empty, GetControlValues returns
 * null and IsValid returns Success.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAPFChallanValueFromPayChartInfo
    {
        [DataMember]
        public int AC1_NOS;

        [DataMember]
        public int AC10_NOS;

        [DataMember]
        public int AC21_NOS;

        [DataMember]
        public double AC1_Wages;

        [DataMember]
        public double AC10_Wages;

        [DataMember]
        public double AC21_Wages;

        [DataMember]
        public double EmployerPFAc1;

        [DataMember]
        public double EmployerPFAc10;

        [DataMember]
        public double EmployerPFAc2;

        [DataMember]
        public double EmployerPFAc21;

        [DataMember]
        public double EmployerPFAC22;

        [DataMember]
        public double PFDeduction;
    }

    [DataContract]
    public class LANRERIANetPaidOnFullAndFinalInfo
    {
        [DataMember]
        public double NetPaid;

        [DataMember]
        public double PaidDays;
    }

    [DataContract]
    public class FCAESIChallanValueFromPayChartInfo
    {
        [DataMember]
        public int NoOfEmployee;

        [DataMember]
        public double TotalWages;

        /// <summary>
        /// The Per fields hold rates and the Amount fields hold money. Nothing in this class
        /// derives one from the other, or Total from the amounts.
        /// </summary>
        [DataMember]
        public double EmployeePer;

        [DataMember]
        public double EmployeeAmount;

        [DataMember]
        public double EmployerPer;

        [DataMember]
        public double EmployerAmount;

        [DataMember]
        public double Total;
    }

    [DataContract]
    public class LANRERIAWebLWFSlabInfo: TORLANIAWebClass
    {
        /// <summary>
        /// StateISID is an integer key kept beside the StateName text.
        /// </summary>
        [DataMember]
        public int StateISID;

        [DataMember]
        public string StateName;

        [DataMember]
        public double LWFEmployee;

        [DataMember]
        public double LWFEmployer;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
