/*
 * Defines two GL mapping contracts for the web API. LANRERIAWebHRPayrollGLSetupInfo maps a payroll
 * component to a master plus GL and SL accounts for salary and for wages.
 * LANRERIAWebDefaultGLSetupInfo maps a default ledger type to one GL and SL pair. Every IDName
 * member is created in the constructor, and SetDefaultValuesAndCleanData recreates any that arrive
 * null. After that call, callers can read or set the id of each member without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebHRPayrollGLSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAPayExtraComponent Component;

        /// <summary>
        /// Display text stored separately from the Component enum; the class does not derive one
        /// from the other.
        /// </summary>
        [DataMember]
        public string ComponentName;

        [DataMember]
        public IDName MapMaster;

        [DataMember]
        public IDName SalaryGL;

        [DataMember]
        public IDName SalarySL;

        [DataMember]
        public IDName WagesGL;

        [DataMember]
        public IDName WagesSL;

        public LANRERIAWebHRPayrollGLSetupInfo()
        {
            MapMaster = new IDName();
            SalaryGL = new IDName();
            SalarySL = new IDName();
            WagesGL = new IDName();
            WagesSL = new IDName();
        }

        /// <summary>
        /// Checks each of the five IDName members separately, so one null member is replaced
        /// without touching the others; non-null members keep their current ids and names.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (MapMaster == null)
            {
                MapMaster = new IDName();
            }
            if (SalaryGL == null)
            {
                SalaryGL = new IDName();
            }
            if (SalarySL == null)
            {
                SalarySL = new IDName();
            }
            if (WagesGL == null)
            {
                WagesGL = new IDName();
            }
            if (WagesSL == null)
            {
                WagesSL = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
    [DataContract]
    public class LANRERIAWebDefaultGLSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName GL;

        [DataMember]
        public IDName SL;

        [DataMember]
        public LANRERIADefaultLedger GLType;

        /// <summary>
        /// Display text stored separately from GLType; nothing here derives one from the other.
        /// </summary>
        [DataMember]
        public string GLTypeName;

        public LANRERIAWebDefaultGLSetupInfo()
        {
            GL = new IDName();
            SL = new IDName();
        }

        /// <summary>
        /// Same per-member repair as the payroll type, applied to GL and SL only.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (GL == null)
            {
                GL = new IDName();
            }
            if (SL == null)
            {
                SL = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
}
