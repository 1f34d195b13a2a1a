/*
 * Holds one employee master record as a tree of data-contract objects that can be serialized
 * across a service boundary. The outer class owns one object per section (common, basic, joining,
 * termination/resignation, personal, statutory, identification, benefit, other-language and
 * posting), a list of leave rows, and a remark and image string; the nested classes describe each
 * section. The data-contract serializers in System.Runtime.Serialization build objects without
 * running constructors, so members missing from a payload arrive as null.
 * SetDefaultValuesAndCleanData walks the sections, replaces nulls and calls each section's own
 * cleanup; IsValid reads CommonInfo.Name directly, so it needs that cleanup or the constructor to
 * have run first. The salary section adds index-keyed and gcPayProcess-keyed accessors that let a
 * payroll pass read and write numeric slots without naming each field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Root data contract for the employee record. Sections are held by reference, so code that
    /// keeps a section object elsewhere and changes it changes this record too. Only the
    /// constructor and SetDefaultValuesAndCleanData put fresh section objects in place, and both
    /// assign every section field.
    /// </summary>
    [DataContract]
    public class LANRERIAWebEmployeeMasterInfo : TORLANIAWebClass
    {
        #region Nested classes

        /// <summary>
        /// Posting section: where the employee sits and under whom, mostly as IDName values, plus
        /// shift times and weekly-off numbers. Every IDName member is allocated by the constructor
        /// and again by SetDefaultValuesAndCleanData when null, so after either one code can read
        /// into them without a null check. The string, int and OffCompensate members get no such
        /// treatment.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterPostingInfo: TORLANIAWebClass
        {
            /// <summary>
            /// Kept as a string, not a DateTime, so it is passed through unparsed; no code in this
            /// class checks its format or compares it with other dates.
            /// </summary>
            [DataMember]
            public string EffectiveFrom;
            [DataMember]
            public string PositionCode;
            [DataMember]
            public IDName ManpowerRequisitionLevel;
            [DataMember]
            public IDName ReportingTo;
            [DataMember]
            public IDName Designation;
            [DataMember]
            public IDName Department;
            [DataMember]
            public IDName Division;
            [DataMember]
            public IDName Branch;
            [DataMember]
            public IDName Grade;
            [DataMember]
            public IDName Category;
            /// <summary>
            /// Unlike its IDName neighbours, the state is a bare string that neither the
            /// constructor nor cleanup assigns, so it is null when the payload omits it.
            /// </summary>
            [DataMember]
            public string StateID;
            [DataMember]
            public IDName Shift;
            /// <summary>
            /// IsRequired = false is the DataMember default, so these two serialize like the other
            /// members; a payload without them leaves them null.
            /// </summary>
            [DataMember(IsRequired= false)]
            public string ShiftStartTime;
            [DataMember(IsRequired = false)]
            public string ShiftEndTime;
            /// <summary>
            /// Plain ints default to 0 when absent from the payload, and nothing here range-checks
            /// WeeklyOff or SecondWeeklyOff.
            /// </summary>
            [DataMember]
            public int WeeklyOff;
            [DataMember]
            public int SecondWeeklyOff;
            [DataMember]
            public IDName LateIn;
            [DataMember]
            public IDName EarlyOut;
            [DataMember]
            public IDName Section;
            [DataMember]
            public IDName Circle;
            [DataMember]
            public IDName Zone;
            [DataMember]
            public IDName Location;
            /// <summary>
            /// Neither the constructor nor SetDefaultValuesAndCleanData assigns this member, so it
            /// keeps whatever the payload or its type's default gives it.
            /// </summary>
            [DataMember]
            public LANRERIAOffCompensation OffCompensate;
            
            /// <summary>
            /// Allocates all fifteen IDName members so a new posting can be filled field by field.
            /// The same fifteen appear in SetDefaultValuesAndCleanData in the same order; a new
            /// IDName member needs a line in both places, or deserialized records will carry it as
            /// null while ones built in code will not.
            /// </summary>
            public LANRERIAWebEmployeeMasterPostingInfo()
            {
                this.ReportingTo = new IDName();
                this.Designation = new IDName();
                this.Department = new IDName();
                this.Division = new IDName();
                this.Branch = new IDName();
                this.Grade = new IDName();
                this.Category = new IDName();
                this.Shift = new IDName();
                this.LateIn = new IDName();
                this.EarlyOut = new IDName();
                this.Section = new IDName();
                this.Circle = new IDName();
                this.Zone = new IDName();
                this.Location = new IDName();
                this.ManpowerRequisitionLevel = new IDName();
            }

            /// <summary>
            /// Returns null rather than an empty dictionary, so a caller that enumerates the result
            /// must test for null first.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Restores any of the fifteen IDName members that deserialization left null. An
            /// existing IDName is kept as it is, so data already in it is never reset; strings,
            /// ints and OffCompensate are not touched. Safe to call more than once, since a second
            /// call finds nothing null.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (ReportingTo == null)
                    ReportingTo = new IDName();
                if (Designation == null)
                    Designation = new IDName();
                if (Department == null)
                    Department = new IDName();
                if (Division == null)
                    Division = new IDName();
                if (Branch == null)
                    Branch = new IDName();
                if (Grade == null)
                    Grade = new IDName();
                if (Category == null)
                    Category = new IDName();
                if (Shift == null)
                    Shift = new IDName();
                if (LateIn == null)
                    LateIn = new IDName();
                if (EarlyOut == null)
                    EarlyOut = new IDName();
                if (Section == null)
                    Section = new IDName();
                if (Circle == null)
                    Circle = new IDName();
                if (Zone == null)
                    Zone = new IDName();
                if (Location == null)
                    Location = new IDName();
                if (ManpowerRequisitionLevel == null)
                    ManpowerRequisitionLevel = new IDName();
            }

            /// <summary>
            /// Returns a success result with an empty message for any posting; the one rule that
            /// rejects a record, the blank-name check, sits in the outer IsValid.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Salary section: numeric pay components as doubles, plus string slots (Misc1 to Misc20
        /// and the *Cal members). It does not derive from TORLANIAWebClass and has no cleanup or
        /// validation of its own; BenefitInfo owns it and recreates it when null. Values can be
        /// reached by field name, by a 1-based index through the Misc and Perquisite accessors, or
        /// by gcPayProcess through GetValue and SetValue.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterSalaryInfo
        {
            /// <summary>
            /// No DataMember here gives a Name, so each field name is also its serialized member
            /// name; renaming a field changes what the serializer reads and writes.
            /// </summary>
            [DataMember]
            public string EffectiveFrom;
            /// <summary>
            /// Misc1 to Misc20 are string slots; GetMiscCalculation and SetMiscCalculation reach
            /// them by the same index that GetMiscValue and SetMiscValue use for MiscValue1 to
            /// MiscValue20, so index 4 selects both Misc4 and MiscValue4.
            /// </summary>
            [DataMember]
            public string Misc1;
            [DataMember]
            public string Misc2;
            [DataMember]
            public string Misc3;
            [DataMember]
            public string Misc4;
            [DataMember]
            public string Misc5;
            [DataMember]
            public string Misc6;
            [DataMember]
            public string Misc7;
            [DataMember]
            public string Misc8;
            [DataMember]
            public string Misc9;
            [DataMember]
            public string Misc10;
            [DataMember]
            public string Misc11;
            [DataMember]
            public string Misc12;
            [DataMember]
            public string Misc13;
            [DataMember]
            public string Misc14;
            [DataMember]
            public string Misc15;
            [DataMember]
            public string Misc16;
            [DataMember]
            public string Misc17;
            [DataMember]
            public string Misc18;
            [DataMember]
            public string Misc19;
            [DataMember]
            public string Misc20;
            /// <summary>
            /// ESICal, NPSCal, PFCal, OTCal and ProfTaxCal are strings with no case in GetValue,
            /// SetValue or the index accessors, so they can only be read and written by field name.
            /// </summary>
            [DataMember]
            public string ESICal;
            [DataMember]
            public string NPSCal;
            [DataMember]
            public string PFCal;
            [DataMember]
            public string OTCal;
            /// <summary>
            /// OTAmount, Incentive, LeaveBenefit1, LeaveBenefit2 and LWFAmount each have their own
            /// gcPayProcess case in both GetValue and SetValue.
            /// </summary>
            [DataMember]
            public double OTAmount;
            [DataMember]
            public double Incentive;
            [DataMember]
            public double LeaveBenefit1;
            [DataMember]
            public double LeaveBenefit2;
            [DataMember]
            public double LWFAmount;
            [DataMember]
            public string ProfTaxCal;
            /// <summary>
            /// MiscValue1 to MiscValue20 are shared slots. GetMiscValue and SetMiscValue reach them
            /// by index, and GetValue and SetValue map both AdditionMiscN and DeductionMiscN to the
            /// same MiscValueN, so slot N holds one number whether a pay step treats it as an
            /// addition or a deduction.
            /// </summary>
            [DataMember]
            public double MiscValue1;
            [DataMember]
            public double MiscValue2;
            [DataMember]
            public double MiscValue3;
            [DataMember]
            public double MiscValue4;
            [DataMember]
            public double MiscValue5;
            [DataMember]
            public double MiscValue6;
            [DataMember]
            public double MiscValue7;
            [DataMember]
            public double MiscValue8;
            [DataMember]
            public double MiscValue9;
            [DataMember]
            public double MiscValue10;
            [DataMember]
            public double MiscValue11;
            [DataMember]
            public double MiscValue12;
            [DataMember]
            public double MiscValue13;
            [DataMember]
            public double MiscValue14;
            [DataMember]
            public double MiscValue15;
            [DataMember]
            public double MiscValue16;
            [DataMember]
            public double MiscValue17;
            [DataMember]
            public double MiscValue18;
            [DataMember]
            public double MiscValue19;
            [DataMember]
            public double MiscValue20;
            /// <summary>
            /// ESIValue, NPSValue, PFValue and ProfTaxValue map to the ESI, NPS, PF and
            /// ProfessionalTax cases; TDSDeduction maps to TDS.
            /// </summary>
            [DataMember]
            public double ESIValue;
            [DataMember]
            public double NPSValue;
            [DataMember]
            public double PFValue;
            [DataMember]
            public double ProfTaxValue;
            [DataMember]
            public double TDSDeduction;
            /// <summary>
            /// gcPayProcess.CTC maps to CTCValue and gcPayProcess.GrossSalary to GrossSalaryValue,
            /// not to the separate Gross member further down.
            /// </summary>
            [DataMember]
            public double CTCValue;
            [DataMember]
            public double GrossSalaryValue;
            [DataMember]
            public double EmployerESI;
            [DataMember]
            public double EmployerNPS;
            /// <summary>
            /// Reached through the gcPayProcess member of the same name; LoanDeduction is reached
            /// through gcPayProcess.Loan.
            /// </summary>
            [DataMember]
            public double FinanaceDeduction;
            [DataMember]
            public double LoanDeduction;
            /// <summary>
            /// gcPayProcess.EmployerPFTotal maps to EmployerPF; each EmployerPFAc* member below has
            /// a case named like the field, with EmployerPFAC22 matching the upper-case
            /// gcPayProcess.EmployerPFAC22.
            /// </summary>
            [DataMember]
            public double EmployerPF;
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
            /// <summary>
            /// ESIOn, NPSOn, PFEmployeeOn and PFEmployerOn are reachable through GetValue and
            /// SetValue cases with the same names.
            /// </summary>
            [DataMember]
            public double ESIOn;
            [DataMember]
            public double NPSOn;
            [DataMember]
            public double PFEmployeeOn;
            [DataMember]
            public double PFEmployerOn;
            /// <summary>
            /// LeaveEL, LeaveCL, LeaveSL and LeaveIndemnity each have a matching gcPayProcess case
            /// in both switches.
            /// </summary>
            [DataMember]
            public double LeaveEL;
            [DataMember]
            public double LeaveCL;
            [DataMember]
            public double LeaveSL;
            [DataMember]
            public double LeaveIndemnity;
            /// <summary>
            /// gcPayProcess.TotalEarnings maps to TotalEarning, TotalDeduction and NetSalary to
            /// fields of the same names.
            /// </summary>
            [DataMember]
            public double TotalEarning;
            [DataMember]
            public double TotalDeduction;
            [DataMember]
            public double NetSalary;
            /// <summary>
            /// Arrear has no gcPayProcess case, so GetValue cannot read it and SetValue cannot
            /// write it; only code that names the field touches it.
            /// </summary>
            [DataMember]
            public double Arrear;
            [DataMember]
            public double NetPayable;
            /// <summary>
            /// Separate from GrossSalaryValue: GetValue(GrossSalary) reads GrossSalaryValue, and no
            /// method in this class reads or writes Gross.
            /// </summary>
            [DataMember]
            public double Gross;
            /// <summary>
            /// Reached through gcPayProcess.LWFEmployer, while LWFAmount is reached through
            /// gcPayProcess.LWF.
            /// </summary>
            [DataMember]
            public double LWFEmployerAmount;
            /// <summary>
            /// Perquisite1 to Perquisite20 are reached by a 1-based index through
            /// GetPerquisiteValue and SetPerquisiteValue; GetValue and SetValue have no perquisite
            /// case.
            /// </summary>
            [DataMember]
            public double Perquisite1;
            [DataMember]
            public double Perquisite2;
            [DataMember]
            public double Perquisite3;
            [DataMember]
            public double Perquisite4;
            [DataMember]
            public double Perquisite5;
            [DataMember]
            public double Perquisite6;
            [DataMember]
            public double Perquisite7;
            [DataMember]
            public double Perquisite8;
            [DataMember]
            public double Perquisite9;
            [DataMember]
            public double Perquisite10;
            [DataMember]
            public double Perquisite11;
            [DataMember]
            public double Perquisite12;
            [DataMember]
            public double Perquisite13;
            [DataMember]
            public double Perquisite14;
            [DataMember]
            public double Perquisite15;
            [DataMember]
            public double Perquisite16;
            [DataMember]
            public double Perquisite17;
            [DataMember]
            public double Perquisite18;
            [DataMember]
            public double Perquisite19;
            [DataMember]
            public double Perquisite20;

            /// <summary>
            /// Maps a 1-based Index to MiscValue1 through MiscValue20. Any other index, including
            /// 0, negatives and 21 or more, returns 0 instead of throwing, so a caller cannot tell
            /// an out-of-range index from a slot holding 0. For example, GetMiscValue(21) and
            /// GetMiscValue(5) with MiscValue5 never set both give 0.
            /// </summary>
            public double GetMiscValue(int Index)
            {
                switch(Index)
                {
                    case 1:
                        return this.MiscValue1;
                    case 2:
                        return this.MiscValue2;
                    case 3:
                        return this.MiscValue3;
                    case 4:
                        return this.MiscValue4;
                    case 5:
                        return this.MiscValue5;
                    case 6:
                        return this.MiscValue6;
                    case 7:
                        return this.MiscValue7;
                    case 8:
                        return this.MiscValue8;
                    case 9:
                        return this.MiscValue9;
                    case 10:
                        return this.MiscValue10;
                    case 11:
                        return this.MiscValue11;
                    case 12:
                        return this.MiscValue12;
                    case 13:
                        return this.MiscValue13;
                    case 14:
                        return this.MiscValue14;
                    case 15:
                        return this.MiscValue15;
                    case 16:
                        return this.MiscValue16;
                    case 17:
                        return this.MiscValue17;
                    case 18:
                        return this.MiscValue18;
                    case 19:
                        return this.MiscValue19;
                    case 20:
                        return this.MiscValue20;
                    default:
                        // Out-of-range fallback; a loop meant for 0-based indexes would read
                        // MiscValue1 to MiscValue19 as indexes 1 to 19 and get 0 for index 0.
                        return 0;
                }

            }

            /// <summary>
            /// Writes Value into MiscValueN for Index 1 to 20 and drops it for any other index
            /// without an error. SetMiscValue(3, 120.5) followed by GetMiscValue(3) returns 120.5,
            /// while SetMiscValue(0, 120.5) changes nothing. Writing slot N here also changes what
            /// GetValue returns for AdditionMiscN and DeductionMiscN.
            /// </summary>
            public void SetMiscValue(int Index, double Value)
            {
                switch (Index)
                {
                    case 1:
                        this.MiscValue1 = Value;
                        break;
                    case 2:
                        this.MiscValue2 = Value;
                        break;
                    case 3:
                        this.MiscValue3 = Value;
                        break;
                    case 4:
                        this.MiscValue4 = Value;
                        break;
                    case 5:
                        this.MiscValue5 = Value;
                        break;
                    case 6:
                        this.MiscValue6 = Value;
                        break;
                    case 7:
                        this.MiscValue7 = Value;
                        break;
                    case 8:
                        this.MiscValue8 = Value;
                        break;
                    case 9:
                        this.MiscValue9 = Value;
                        break;
                    case 10:
                        this.MiscValue10 = Value;
                        break;
                    case 11:
                        this.MiscValue11 = Value;
                        break;
                    case 12:
                        this.MiscValue12 = Value;
                        break;
                    case 13:
                        this.MiscValue13 = Value;
                        break;
                    case 14:
                        this.MiscValue14 = Value;
                        break;
                    case 15:
                        this.MiscValue15 = Value;
                        break;
                    case 16:
                        this.MiscValue16 = Value;
                        break;
                    case 17:
                        this.MiscValue17 = Value;
                        break;
                    case 18:
                        this.MiscValue18 = Value;
                        break;
                    case 19:
                        this.MiscValue19 = Value;
                        break;
                    case 20:
                        this.MiscValue20 = Value;
                        break;
                    default:
                        // An out-of-range index leaves every slot unchanged.
                        break;
                }
            }

            /// <summary>
            /// String counterpart of GetMiscValue: Index 1 to 20 returns MiscN, which is null if
            /// the payload omitted it, and any other index returns an empty string. So an in-range
            /// slot never set gives null while an out-of-range index gives "".
            /// </summary>
            public string GetMiscCalculation(int Index)
            {
                switch (Index)
                {
                    case 1:
                        return this.Misc1;
                    case 2:
                        return this.Misc2;
                    case 3:
                        return this.Misc3;
                    case 4:
                        return this.Misc4;
                    case 5:
                        return this.Misc5;
                    case 6:
                        return this.Misc6;
                    case 7:
                        return this.Misc7;
                    case 8:
                        return this.Misc8;
                    case 9:
                        return this.Misc9;
                    case 10:
                        return this.Misc10;
                    case 11:
                        return this.Misc11;
                    case 12:
                        return this.Misc12;
                    case 13:
                        return this.Misc13;
                    case 14:
                        return this.Misc14;
                    case 15:
                        return this.Misc15;
                    case 16:
                        return this.Misc16;
                    case 17:
                        return this.Misc17;
                    case 18:
                        return this.Misc18;
                    case 19:
                        return this.Misc19;
                    case 20:
                        return this.Misc20;
                    default:
                        // Returns an empty string, not null, for any index outside 1 to 20.
                        return "";
                }

            }

            /// <summary>
            /// Stores Value into MiscN for Index 1 to 20 exactly as given, null included; other
            /// indices are ignored and nothing reports them.
            /// </summary>
            public void SetMiscCalculation(int Index, string Value)
            {
                switch (Index)
                {
                    case 1:
                        this.Misc1 = Value;
                        break;
                    case 2:
                        this.Misc2 = Value;
                        break;
                    case 3:
                        this.Misc3 = Value;
                        break;
                    case 4:
                        this.Misc4 = Value;
                        break;
                    case 5:
                        this.Misc5 = Value;
                        break;
                    case 6:
                        this.Misc6 = Value;
                        break;
                    case 7:
                        this.Misc7 = Value;
                        break;
                    case 8:
                        this.Misc8 = Value;
                        break;
                    case 9:
                        this.Misc9 = Value;
                        break;
                    case 10:
                        this.Misc10 = Value;
                        break;
                    case 11:
                        this.Misc11 = Value;
                        break;
                    case 12:
                        this.Misc12 = Value;
                        break;
                    case 13:
                        this.Misc13 = Value;
                        break;
                    case 14:
                        this.Misc14 = Value;
                        break;
                    case 15:
                        this.Misc15 = Value;
                        break;
                    case 16:
                        this.Misc16 = Value;
                        break;
                    case 17:
                        this.Misc17 = Value;
                        break;
                    case 18:
                        this.Misc18 = Value;
                        break;
                    case 19:
                        this.Misc19 = Value;
                        break;
                    case 20:
                        this.Misc20 = Value;
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Maps Index 1 to 20 onto Perquisite1 through Perquisite20; any other index returns 0,
            /// the same value an unset perquisite holds, so GetPerquisiteValue(0) and an empty
            /// Perquisite1 are indistinguishable.
            /// </summary>
            public double GetPerquisiteValue(int Index)
            {
                switch (Index)
                {
                    case 1:
                        return this.Perquisite1;
                    case 2:
                        return this.Perquisite2;
                    case 3:
                        return this.Perquisite3;
                    case 4:
                        return this.Perquisite4;
                    case 5:
                        return this.Perquisite5;
                    case 6:
                        return this.Perquisite6;
                    case 7:
                        return this.Perquisite7;
                    case 8:
                        return this.Perquisite8;
                    case 9:
                        return this.Perquisite9;
                    case 10:
                        return this.Perquisite10;
                    case 11:
                        return this.Perquisite11;
                    case 12:
                        return this.Perquisite12;
                    case 13:
                        return this.Perquisite13;
                    case 14:
                        return this.Perquisite14;
                    case 15:
                        return this.Perquisite15;
                    case 16:
                        return this.Perquisite16;
                    case 17:
                        return this.Perquisite17;
                    case 18:
                        return this.Perquisite18;
                    case 19:
                        return this.Perquisite19;
                    case 20:
                        return this.Perquisite20;
                    default:
                        // Fallback for indices outside 1 to 20.
                        return 0;
                }
            }

            /// <summary>
            /// Reads the field a gcPayProcess member stands for, so a payroll pass can loop over
            /// process steps instead of naming fields. Most cases map to a field of the same or
            /// nearly the same name; the exceptions are GrossSalary to GrossSalaryValue, CTC to
            /// CTCValue, TotalEarnings to TotalEarning, TDS to TDSDeduction, Loan to LoanDeduction
            /// and EmployerPFTotal to EmployerPF. SetValue has a case for each member handled here
            /// and writes the same field, so the two switches must be kept in step.
            /// </summary>
            public double GetValue(gcPayProcess enumProcess)
            {
                switch(enumProcess)
                {
                    // GrossSalaryValue is returned here; the Gross field is never returned by this
                    // method.
                    case gcPayProcess.GrossSalary:
                        return GrossSalaryValue;
                    case gcPayProcess.CTC:
                        return CTCValue;
                    // AdditionMisc1 to AdditionMisc20 read MiscValue1 to MiscValue20 in order, the
                    // same slots GetMiscValue(1) to GetMiscValue(20) return.
                    case gcPayProcess.AdditionMisc1:
                        return MiscValue1;
                    case gcPayProcess.AdditionMisc2:
                        return MiscValue2;
                    case gcPayProcess.AdditionMisc3:
                        return MiscValue3;
                    case gcPayProcess.AdditionMisc4:
                        return MiscValue4;
                    case gcPayProcess.AdditionMisc5:
                        return MiscValue5;
                    case gcPayProcess.AdditionMisc6:
                        return MiscValue6;
                    case gcPayProcess.AdditionMisc7:
                        return MiscValue7;
                    case gcPayProcess.AdditionMisc8:
                        return MiscValue8;
                    case gcPayProcess.AdditionMisc9:
                        return MiscValue9;
                    case gcPayProcess.AdditionMisc10:
                        return MiscValue10;
                    case gcPayProcess.AdditionMisc11:
                        return MiscValue11;
                    case gcPayProcess.AdditionMisc12:
                        return MiscValue12;
                    case gcPayProcess.AdditionMisc13:
                        return MiscValue13;
                    case gcPayProcess.AdditionMisc14:
                        return MiscValue14;
                    case gcPayProcess.AdditionMisc15:
                        return MiscValue15;
                    case gcPayProcess.AdditionMisc16:
                        return MiscValue16;
                    case gcPayProcess.AdditionMisc17:
                        return MiscValue17;
                    case gcPayProcess.AdditionMisc18:
                        return MiscValue18;
                    case gcPayProcess.AdditionMisc19:
                        return MiscValue19;
                    case gcPayProcess.AdditionMisc20:
                        return MiscValue20;
                    case gcPayProcess.OTAmount:
                        return OTAmount;
                    case gcPayProcess.LeaveBenefit1:
                        return LeaveBenefit1;
                    case gcPayProcess.LeaveBenefit2:
                        return LeaveBenefit2;
                    case gcPayProcess.TotalEarnings:
                        return TotalEarning;

                    // Deduction cases reuse the slots the addition cases already map:
                    // DeductionMisc7 reads MiscValue7 just as AdditionMisc7 does, so both return
                    // the last value stored in that slot by either name.
                    case gcPayProcess.DeductionMisc1:
                        return MiscValue1;
                    case gcPayProcess.DeductionMisc2:
                        return MiscValue2;
                    case gcPayProcess.DeductionMisc3:
                        return MiscValue3;
                    case gcPayProcess.DeductionMisc4:
                        return MiscValue4;
                    case gcPayProcess.DeductionMisc5:
                        return MiscValue5;
                    case gcPayProcess.DeductionMisc6:
                        return MiscValue6;
                    case gcPayProcess.DeductionMisc7:
                        return MiscValue7;
                    case gcPayProcess.DeductionMisc8:
                        return MiscValue8;
                    case gcPayProcess.DeductionMisc9:
                        return MiscValue9;
                    case gcPayProcess.DeductionMisc10:
                        return MiscValue10;
                    case gcPayProcess.DeductionMisc11:
                        return MiscValue11;
                    case gcPayProcess.DeductionMisc12:
                        return MiscValue12;
                    case gcPayProcess.DeductionMisc13:
                        return MiscValue13;
                    case gcPayProcess.DeductionMisc14:
                        return MiscValue14;
                    case gcPayProcess.DeductionMisc15:
                        return MiscValue15;
                    case gcPayProcess.DeductionMisc16:
                        return MiscValue16;
                    case gcPayProcess.DeductionMisc17:
                        return MiscValue17;
                    case gcPayProcess.DeductionMisc18:
                        return MiscValue18;
                    case gcPayProcess.DeductionMisc19:
                        return MiscValue19;
                    case gcPayProcess.DeductionMisc20:
                        return MiscValue20;
                    // Statutory deductions: ESI, PF, ProfessionalTax, LWF, LWFEmployer and NPS
                    // each read their own field, followed by the TotalDeduction and NetSalary
                    // totals.
                    case gcPayProcess.ESI:
                        return ESIValue;
                    case gcPayProcess.PF:
                        return PFValue;
                    case gcPayProcess.ProfessionalTax:
                        return ProfTaxValue;
                    case gcPayProcess.LWF:
                        return LWFAmount;
                    case gcPayProcess.LWFEmployer:
                        return LWFEmployerAmount;
                    case gcPayProcess.NPS:
                        return NPSValue;
                    case gcPayProcess.TotalDeduction:
                        return TotalDeduction;
                    case gcPayProcess.NetSalary:
                        return NetSalary;


                    // Incentive, TDS, Loan, FinanaceDeduction and NetPayable are read from their
                    // own fields; no total is recomputed here, so NetPayable is whatever was last
                    // stored.
                    case gcPayProcess.Incentive:
                        return Incentive;
                    case gcPayProcess.TDS:
                        return TDSDeduction;
                    case gcPayProcess.Loan:
                        return LoanDeduction;
                    case gcPayProcess.FinanaceDeduction:
                        return FinanaceDeduction;
                    case gcPayProcess.NetPayable:
                        return NetPayable;

                    // Employer contributions; EmployerPFTotal reads EmployerPF, and each
                    // account-specific PF member reads its own field.
                    case gcPayProcess.EmployerESI:
                        return EmployerESI;
                    case gcPayProcess.EmployerPFTotal:
                        return EmployerPF;
                    case gcPayProcess.EmployerPFAc1:
                        return EmployerPFAc1;
                    case gcPayProcess.EmployerPFAc10:
                        return EmployerPFAc10;
                    case gcPayProcess.EmployerPFAc2:
                        return EmployerPFAc2;
                    case gcPayProcess.EmployerPFAc21:
                        return EmployerPFAc21;
                    case gcPayProcess.EmployerPFAC22:
                        return EmployerPFAC22;
                    case gcPayProcess.EmployerNPS:
                        return EmployerNPS;

                    // The four *On values are read as stored; this method does not derive them
                    // from any other field.
                    case gcPayProcess.ESIOn:
                        return ESIOn;
                    case gcPayProcess.NPSOn:
                        return NPSOn;
                    case gcPayProcess.PFEmployeeOn:
                        return PFEmployeeOn;
                    case gcPayProcess.PFEmployerOn:
                        return PFEmployerOn;

                    // Leave values, each read from the field of the same name.
                    case gcPayProcess.LeaveEL:
                        return LeaveEL;
                    case gcPayProcess.LeaveCL:
                        return LeaveCL;
                    case gcPayProcess.LeaveSL:
                        return LeaveSL;
                    case gcPayProcess.LeaveIndemnity:
                        return LeaveIndemnity;

                    // Any gcPayProcess value without a case, including one cast from an int
                    // outside the enum's defined members, returns 0 rather than throwing.
                    default:
                        return 0;

                }
            }

            /// <summary>
            /// Mirror of GetValue: each case writes the field that GetValue reads for that member,
            /// so a value stored for a step can be read back by the same step. Because
            /// AdditionMiscN and DeductionMiscN share MiscValueN, SetValue(AdditionMisc2, 500)
            /// followed by SetValue(DeductionMisc2, 40) leaves MiscValue2 at 40. A case added to
            /// only one switch means a value is either stored but read back as 0, or read but never
            /// stored.
            /// </summary>
            public void SetValue(gcPayProcess enumProcess, double Value)
            {
                switch (enumProcess)
                {
                    // GrossSalary writes GrossSalaryValue, leaving Gross untouched.
                    case gcPayProcess.GrossSalary:
                        GrossSalaryValue = Value;
                        break;
                    case gcPayProcess.CTC:
                        CTCValue = Value;
                        break;
                    // AdditionMisc1 to AdditionMisc20 write MiscValue1 to MiscValue20, the same
                    // slots SetMiscValue(1) to SetMiscValue(20) write.
                    case gcPayProcess.AdditionMisc1:
                        MiscValue1 = Value;
                        break;
                    case gcPayProcess.AdditionMisc2:
                        MiscValue2 = Value;
                        break;
                    case gcPayProcess.AdditionMisc3:
                        MiscValue3 = Value;
                        break;
                    case gcPayProcess.AdditionMisc4:
                        MiscValue4 = Value;
                        break;
                    case gcPayProcess.AdditionMisc5:
                        MiscValue5 = Value;
                        break;
                    case gcPayProcess.AdditionMisc6:
                        MiscValue6 = Value;
                        break;
                    case gcPayProcess.AdditionMisc7:
                        MiscValue7 = Value;
                        break;
                    case gcPayProcess.AdditionMisc8:
                        MiscValue8 = Value;
                        break;
                    case gcPayProcess.AdditionMisc9:
                        MiscValue9 = Value;
                        break;
                    case gcPayProcess.AdditionMisc10:
                        MiscValue10 = Value;
                        break;
                    case gcPayProcess.AdditionMisc11:
                        MiscValue11 = Value;
                        break;
                    case gcPayProcess.AdditionMisc12:
                        MiscValue12 = Value;
                        break;
                    case gcPayProcess.AdditionMisc13:
                        MiscValue13 = Value;
                        break;
                    case gcPayProcess.AdditionMisc14:
                        MiscValue14 = Value;
                        break;
                    case gcPayProcess.AdditionMisc15:
                        MiscValue15 = Value;
                        break;
                    case gcPayProcess.AdditionMisc16:
                        MiscValue16 = Value;
                        break;
                    case gcPayProcess.AdditionMisc17:
                        MiscValue17 = Value;
                        break;
                    case gcPayProcess.AdditionMisc18:
                        MiscValue18 = Value;
                        break;
                    case gcPayProcess.AdditionMisc19:
                        MiscValue19 = Value;
                        break;
                    case gcPayProcess.AdditionMisc20:
                        MiscValue20 = Value;
                        break;
                    case gcPayProcess.OTAmount:
                        OTAmount = Value;
                        break;
                    case gcPayProcess.LeaveBenefit1:
                        LeaveBenefit1 = Value;
                        break;
                    case gcPayProcess.LeaveBenefit2:
                        LeaveBenefit2 = Value;
                        break;
                    // TotalEarnings writes TotalEarning; no total is recomputed from the parts
                    // when a component changes.
                    case gcPayProcess.TotalEarnings:
                        TotalEarning = Value;
                        break;

                    // These overwrite the same MiscValueN slots as the addition cases above, so
                    // the later write of the two wins.
                    case gcPayProcess.DeductionMisc1:
                        MiscValue1 = Value;
                        break;
                    case gcPayProcess.DeductionMisc2:
                        MiscValue2 = Value;
                        break;
                    case gcPayProcess.DeductionMisc3:
                        MiscValue3 = Value;
                        break;
                    case gcPayProcess.DeductionMisc4:
                        MiscValue4 = Value;
                        break;
                    case gcPayProcess.DeductionMisc5:
                        MiscValue5 = Value;
                        break;
                    case gcPayProcess.DeductionMisc6:
                        MiscValue6 = Value;
                        break;
                    case gcPayProcess.DeductionMisc7:
                        MiscValue7 = Value;
                        break;
                    case gcPayProcess.DeductionMisc8:
                        MiscValue8 = Value;
                        break;
                    case gcPayProcess.DeductionMisc9:
                        MiscValue9 = Value;
                        break;
                    case gcPayProcess.DeductionMisc10:
                        MiscValue10 = Value;
                        break;
                    case gcPayProcess.DeductionMisc11:
                        MiscValue11 = Value;
                        break;
                    case gcPayProcess.DeductionMisc12:
                        MiscValue12 = Value;
                        break;
                    case gcPayProcess.DeductionMisc13:
                        MiscValue13 = Value;
                        break;
                    case gcPayProcess.DeductionMisc14:
                        MiscValue14 = Value;
                        break;
                    case gcPayProcess.DeductionMisc15:
                        MiscValue15 = Value;
                        break;
                    case gcPayProcess.DeductionMisc16:
                        MiscValue16 = Value;
                        break;
                    case gcPayProcess.DeductionMisc17:
                        MiscValue17 = Value;
                        break;
                    case gcPayProcess.DeductionMisc18:
                        MiscValue18 = Value;
                        break;
                    case gcPayProcess.DeductionMisc19:
                        MiscValue19 = Value;
                        break;
                    case gcPayProcess.DeductionMisc20:
                        MiscValue20 = Value;
                        break;
                    // Each statutory deduction writes only its own field; TotalDeduction,
                    // NetSalary and NetPayable are not adjusted as a side effect.
                    case gcPayProcess.ESI:
                        ESIValue = Value;
                        break;
                    case gcPayProcess.PF:
                        PFValue = Value;
                        break;
                    case gcPayProcess.ProfessionalTax:
                        ProfTaxValue = Value;
                        break;
                    case gcPayProcess.LWF:
                        LWFAmount = Value;
                        break;
                    case gcPayProcess.LWFEmployer:
                        LWFEmployerAmount = Value;
                        break;
                    case gcPayProcess.NPS:
                        NPSValue = Value;
                        break;
                    case gcPayProcess.TotalDeduction:
                        TotalDeduction = Value;
                        break;
                    case gcPayProcess.NetSalary:
                        NetSalary = Value;
                        break;


                    case gcPayProcess.Incentive:
                        Incentive = Value;
                        break;
                    case gcPayProcess.TDS:
                        TDSDeduction = Value;
                        break;
                    case gcPayProcess.Loan:
                        LoanDeduction = Value;
                        break;
                    case gcPayProcess.FinanaceDeduction:
                        FinanaceDeduction = Value;
                        break;
                    case gcPayProcess.NetPayable:
                        NetPayable = Value;
                        break;

                    case gcPayProcess.EmployerESI:
                        EmployerESI = Value;
                        break;
                    // EmployerPFTotal writes EmployerPF; the account-specific members below are
                    // not summed into it.
                    case gcPayProcess.EmployerPFTotal:
                        EmployerPF = Value;
                        break;
                    case gcPayProcess.EmployerPFAc1:
                        EmployerPFAc1 = Value;
                        break;
                    case gcPayProcess.EmployerPFAc10:
                        EmployerPFAc10 = Value;
                        break;
                    case gcPayProcess.EmployerPFAc2:
                        EmployerPFAc2 = Value;
                        break;
                    case gcPayProcess.EmployerPFAc21:
                        EmployerPFAc21 = Value;
                        break;
                    case gcPayProcess.EmployerPFAC22:
                        EmployerPFAC22 = Value;
                        break;
                    case gcPayProcess.EmployerNPS:
                        EmployerNPS = Value;
                        break;

                    case gcPayProcess.ESIOn:
                        ESIOn = Value;
                        break;
                    case gcPayProcess.NPSOn:
                        NPSOn = Value;
                        break;
                    case gcPayProcess.PFEmployeeOn:
                        PFEmployeeOn = Value;
                        break;
                    case gcPayProcess.PFEmployerOn:
                        PFEmployerOn = Value;
                        break;

                    case gcPayProcess.LeaveEL:
                        LeaveEL = Value;
                        break;
                    case gcPayProcess.LeaveCL:
                        LeaveCL = Value;
                        break;
                    case gcPayProcess.LeaveSL:
                        LeaveSL = Value;
                        break;
                    case gcPayProcess.LeaveIndemnity:
                        LeaveIndemnity = Value;
                        break;

                    // Members without a case are ignored, so a value stored for them is lost
                    // without an error and GetValue will return 0 for them.
                    default:
                        break;

                }
            }

            /// <summary>
            /// Writes Value into PerquisiteN for Index 1 to 20 and ignores any other index;
            /// SetPerquisiteValue(2, 75) followed by GetPerquisiteValue(2) returns 75.
            /// </summary>
            public void SetPerquisiteValue(int Index, double Value)
            {
                switch (Index)
                {
                    case 1:
                        this.Perquisite1 = Value;
                        break;
                    case 2:
                        this.Perquisite2 = Value;
                        break;
                    case 3:
                        this.Perquisite3 = Value;
                        break;
                    case 4:
                        this.Perquisite4 = Value;
                        break;
                    case 5:
                        this.Perquisite5 = Value;
                        break;
                    case 6:
                        this.Perquisite6 = Value;
                        break;
                    case 7:
                        this.Perquisite7 = Value;
                        break;
                    case 8:
                        this.Perquisite8 = Value;
                        break;
                    case 9:
                        this.Perquisite9 = Value;
                        break;
                    case 10:
                        this.Perquisite10 = Value;
                        break;
                    case 11:
                        this.Perquisite11 = Value;
                        break;
                    case 12:
                        this.Perquisite12 = Value;
                        break;
                    case 13:
                        this.Perquisite13 = Value;
                        break;
                    case 14:
                        this.Perquisite14 = Value;
                        break;
                    case 15:
                        this.Perquisite15 = Value;
                        break;
                    case 16:
                        this.Perquisite16 = Value;
                        break;
                    case 17:
                        this.Perquisite17 = Value;
                        break;
                    case 18:
                        this.Perquisite18 = Value;
                        break;
                    case 19:
                        this.Perquisite19 = Value;
                        break;
                    case 20:
                        this.Perquisite20 = Value;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// One leave row; the outer record keeps these in LeaveDetail. The class has no cleanup or
        /// validation method, and the outer cleanup recreates a null list without visiting its
        /// rows.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterLeaveDetail
        {
            [DataMember]
            public IDName Leave;
            /// <summary>
            /// Numbers, SOPYears, BeforeSOP and AfterSOP are carried as sent; no code here relates
            /// them to one another or checks their ranges.
            /// </summary>
            [DataMember]
            public double Numbers;
            [DataMember]
            public int SOPYears;
            [DataMember]
            public double BeforeSOP;
            [DataMember]
            public double AfterSOP;
            [DataMember]
            public LANRERIALeaveType LeaveType;
            [DataMember]
            public LANRERIALeaveIndemnity LeaveIndemnity;
            
            /// <summary>
            /// Allocates Leave only. A row built by the serializer skips this constructor, so one
            /// whose payload lacked Leave keeps it null, and no cleanup in this class repairs it.
            /// </summary>
            public LANRERIAWebEmployeeMasterLeaveDetail()
            {
                Leave = new IDName();
            }
        }

        /// <summary>
        /// Pairs a perquisite index with a limit; PerqIndex is a plain int with no range check
        /// here, and BenefitInfo.PerqusiteDetail holds these rows.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterPerqusiteDetail
        {
            [DataMember]
            public int PerqIndex;
            [DataMember]
            public double Limit;

            
        }

        /// <summary>
        /// BenefitInfo holds two of these, BankDetail1 and BankDetail2, and recreates either one
        /// when null; the strings inside are never checked or trimmed.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterBankDetail
        {
            [DataMember]
            public string AccountNo;
            [DataMember]
            public string BankName;
            [DataMember]
            public string BranchName;
            [DataMember]
            public string SwiftCode;
            [DataMember]
            public string AccountHolderName;
        }

        /// <summary>
        /// Row of PersonalInfo.QualificationDetail. Cleanup replaces a null list but does not
        /// inspect rows, so ID and RowStatus reach the consumer exactly as sent.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterQualificationDetail
        {
            [DataMember]
            public string ID;
            [DataMember]
            public string Degree;
            /// <summary>
            /// PassingYear is an int and Score a double, both 0 when absent; neither is
            /// range-checked.
            /// </summary>
            [DataMember]
            public int PassingYear;
            [DataMember]
            public string Institute;
            [DataMember]
            public double Score;
            [DataMember]
            public LANRERIARowStatus RowStatus;
        }

        /// <summary>
        /// Row of PersonalInfo.ExperienceDetail, handled like qualification rows: kept as sent,
        /// never cleaned or validated here.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterExperienceDetail
        {
            [DataMember]
            public string ID;
            [DataMember]
            public string Company;
            [DataMember]
            public string Designation;
            [DataMember]
            public string Place;
            [DataMember]
            public string ReasonofLeaving;
            /// <summary>
            /// Month and Year are ints stored beside the FromDate and ToDate strings; nothing here
            /// keeps them consistent with each other.
            /// </summary>
            [DataMember]
            public int Month;
            [DataMember]
            public int Year;
            [DataMember]
            public string FromDate;
            [DataMember]
            public string ToDate;
            [DataMember]
            public LANRERIARowStatus RowStatus;
        }

        /// <summary>
        /// Nominee row kept in StatutoryInfo.NomineeDetail. It carries the same GetControlValues,
        /// SetDefaultValuesAndCleanData and IsValid trio as the section classes, but only Address
        /// is restored by its cleanup.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterPFNomineeDetail : TORLANIAWebClass
        {
            [DataMember]
            public string ID;
            [DataMember]
            public string Name;
            [DataMember]
            public string Relationship;
            [DataMember]
            public LANRERIAWebAddressInfo Address;
            /// <summary>
            /// Date of birth is held as an unparsed string.
            /// </summary>
            [DataMember]
            public string DOB;
            [DataMember]
            public NomineeFor NomineeType;
            [DataMember]
            public LANRERIARowStatus RowStatus;

            /// <summary>
            /// Allocates Address so a nominee built in code can be filled without a null check.
            /// </summary>
            public LANRERIAWebEmployeeMasterPFNomineeDetail()
            {
                Address = new LANRERIAWebAddressInfo();
            }
            
            /// <summary>
            /// Returns null, so callers must not enumerate the result without a null test.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Only Address is restored. StatutoryInfo's cleanup replaces a null NomineeDetail list
            /// but does not call this method on the rows, so a nominee deserialized without Address
            /// keeps it null unless something runs this per row.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (Address == null)
                    Address = new LANRERIAWebAddressInfo();
            }

            /// <summary>
            /// Returns success with an empty message for any nominee; neither Name nor DOB is
            /// checked.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Basic section: family names, identifiers, offer letter, two addresses and an emergency
        /// contact. Its four reference members are allocated by the constructor and restored by
        /// cleanup when null; the strings are not.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterBasicInfo : TORLANIAWebClass
        {
            [DataMember]
            public string Title;
            [DataMember]
            public string FatherName;
            [DataMember]
            public string SpouceName;
            [DataMember]
            public string MotherName;
            [DataMember]
            public string MappingCode;
            [DataMember]
            public string CardNo;
            [DataMember]
            public string Sourcing;
            [DataMember]
            public IDName OfferLetter;
            [DataMember]
            public string SkillIDs;
            /// <summary>
            /// Present and permanent addresses are separate objects, so filling one does not fill
            /// the other; any copying between them is left to callers.
            /// </summary>
            [DataMember]
            public LANRERIAWebAddressInfo PresentAddress;
            [DataMember]
            public LANRERIAWebAddressInfo PermanentAddress;
            [DataMember]
            public LANRERIAWebEmployeeMasterEmergencyContactInfo EmergencyContactInfo;

            /// <summary>
            /// Allocates the offer letter, both addresses and the emergency contact so a new record
            /// can be filled without null checks.
            /// </summary>
            public LANRERIAWebEmployeeMasterBasicInfo()
            {
                OfferLetter = new IDName();
                PresentAddress = new LANRERIAWebAddressInfo();
                PermanentAddress = new LANRERIAWebAddressInfo();
                EmergencyContactInfo = new LANRERIAWebEmployeeMasterEmergencyContactInfo();
            }

            /// <summary>
            /// Returns null rather than a dictionary.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Replaces null members with fresh objects but does not descend into the addresses or
            /// the emergency contact, whose contents stay as sent.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (OfferLetter == null)
                    OfferLetter = new IDName();
                if (PresentAddress == null)
                    PresentAddress = new LANRERIAWebAddressInfo();
                if (PermanentAddress == null)
                    PermanentAddress = new LANRERIAWebAddressInfo();
                if (EmergencyContactInfo == null)
                    EmergencyContactInfo = new LANRERIAWebEmployeeMasterEmergencyContactInfo();
            }

            /// <summary>
            /// Returns success with an empty message for any content.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Owned by BasicInfo; plain strings with no cleanup of their own, so any may be null after
        /// deserialization.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterEmergencyContactInfo
        {
            [DataMember]
            public string Name;
            [DataMember]
            public string Relation;
            [DataMember]
            public string CellNo;
            [DataMember]
            public string PhoneNo;
            [DataMember]
            public string Email;
        }

        /// <summary>
        /// The one section of the outer record without a SetDefaultValuesAndCleanData method; outer
        /// cleanup only recreates it when null. Both dates are unparsed strings.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterTerminationRegisnationInfo
        {
            [DataMember]
            public string ReleavingDate;
            [DataMember]
            public string TerminationApplicationDate;
            /// <summary>
            /// Carried as sent; nothing in this class checks it against ReleavingDate.
            /// </summary>
            [DataMember]
            public LANRERIAResignTerminateType ReleavingType;
        }

        /// <summary>
        /// Joining section. Every member is a string, an int or one of three LANRERIA* types that
        /// this class does not allocate, so its cleanup has nothing to restore.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterJoiningInfo : TORLANIAWebClass
        {
            [DataMember]
            public string JoiningDate;
            /// <summary>
            /// ProbationPeriod and NoticePeriod are ints, 0 when absent; no code here derives
            /// ConfirmationDate from JoiningDate and ProbationPeriod, so all three are stored as
            /// given.
            /// </summary>
            [DataMember]
            public int ProbationPeriod;
            [DataMember]
            public string ConfirmationDate;
            [DataMember]
            public int NoticePeriod;
            [DataMember]
            public LANRERIASalaryWages SalaryWages;
            [DataMember]
            public LANRERIAEmployeeType EmployeeType;
            [DataMember]
            public LANRERIACityType CityType;

            /// <summary>
            /// Returns null.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Empty: there is no reference member here that cleanup allocates.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
            }

            /// <summary>
            /// Returns success with an empty message for any joining data.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Personal section with the qualification and experience row lists; its cleanup restores
        /// Nationality and the two lists but not the rows inside them.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterPersonalInfo : TORLANIAWebClass
        {
            [DataMember]
            public IDName Nationality;
            [DataMember]
            public string Religion;
            [DataMember]
            public string DOB;
            [DataMember]
            public string Anniversary;
            [DataMember]
            public LANRERIAGender Gender;
            [DataMember]
            public LANRERIAMaritalStatus MaritalStatus;
            [DataMember]
            public LANRERIABloodGroup BloodGroup;
            /// <summary>
            /// Height and Weight are doubles, 0 when absent, with no unit or range enforced here.
            /// </summary>
            [DataMember]
            public double Height;
            [DataMember]
            public double Weight;
            /// <summary>
            /// Both lists start empty from the constructor and are recreated empty by cleanup when
            /// null, so callers can add rows or loop over them without a null test.
            /// </summary>
            [DataMember]
            public List<LANRERIAWebEmployeeMasterQualificationDetail> QualificationDetail;
            [DataMember]
            public List<LANRERIAWebEmployeeMasterExperienceDetail> ExperienceDetail;

            /// <summary>
            /// Allocates Nationality and both lists so a record built in code can be filled
            /// directly.
            /// </summary>
            public LANRERIAWebEmployeeMasterPersonalInfo()
            {
                Nationality = new IDName();
                QualificationDetail = new List<LANRERIAWebEmployeeMasterQualificationDetail>();
                ExperienceDetail = new List<LANRERIAWebEmployeeMasterExperienceDetail>();
            }

            /// <summary>
            /// Returns null.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Replaces Nationality and either list only when null; existing rows are kept
            /// untouched, including rows with null members.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (Nationality == null)
                    Nationality = new IDName();
                if (QualificationDetail == null)
                    QualificationDetail = new List<LANRERIAWebEmployeeMasterQualificationDetail>();
                if (ExperienceDetail == null)
                    ExperienceDetail = new List<LANRERIAWebEmployeeMasterExperienceDetail>();
            }

            /// <summary>
            /// Returns success with an empty message for any personal data.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Statutory section: applicability flags with numbers and start dates for each scheme,
        /// plus the nominee list.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterStatutoryInfo : TORLANIAWebClass
        {
            /// <summary>
            /// Each scheme pairs an Applicable flag with its number and start date; nothing in this
            /// class clears the number when the flag is false or demands it when the flag is true.
            /// </summary>
            [DataMember]
            public bool ESIApplicable;
            [DataMember]
            public string ESINo;
            [DataMember]
            public string ESIStartDate;
            [DataMember]
            public IDName ESIDispensary;
            [DataMember]
            public bool NPSApplicable;
            [DataMember]
            public string NPSNo;
            [DataMember]
            public string NPSStartDate;
            [DataMember]
            public bool PFApplicable;
            [DataMember]
            public string PfNo;
            [DataMember]
            public string PFStartDate;
            [DataMember]
            public bool ProfTaxApplicable;
            [DataMember]
            public bool LWFApplicable;
            /// <summary>
            /// These two flags are stored independently, so employee and employer settings can
            /// differ.
            /// </summary>
            [DataMember]
            public bool PFonFullAmount_Emp;
            [DataMember]
            public bool PFonFullAmount_Employer;
            [DataMember]
            public bool NIAApplicable;
            /// <summary>
            /// Starts empty and is recreated empty when null; rows are nominee objects whose own
            /// cleanup this section does not call.
            /// </summary>
            [DataMember]
            public List<LANRERIAWebEmployeeMasterPFNomineeDetail> NomineeDetail;

            /// <summary>
            /// Allocates the dispensary IDName and an empty nominee list.
            /// </summary>
            public LANRERIAWebEmployeeMasterStatutoryInfo()
            {
                ESIDispensary = new IDName();
                NomineeDetail = new List<LANRERIAWebEmployeeMasterPFNomineeDetail>();
            }

            /// <summary>
            /// Returns null.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Restores ESIDispensary and NomineeDetail when null; the flags, numbers and dates
            /// keep their deserialized values.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (ESIDispensary == null)
                    ESIDispensary = new IDName();
                if (NomineeDetail == null)
                    NomineeDetail = new List<LANRERIAWebEmployeeMasterPFNomineeDetail>();
            }

            /// <summary>
            /// Returns success with an empty message, whatever the flags and numbers hold.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Identification section of document numbers and validity dates, all strings; cleanup does
        /// nothing and IsValid accepts any content, so no format check happens in this class.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterIdentificationInfo : TORLANIAWebClass
        {
            [DataMember]
            public string CivilIdNo;
            [DataMember]
            public string RationCardNo;
            [DataMember]
            public string VoterCardNo;
            [DataMember]
            public string DlNo;
            [DataMember]
            public string DLValidUpto;
            [DataMember]
            public string PassportNo;
            [DataMember]
            public string PassportValidUpto;
            [DataMember]
            public string VisaValidUpTo;
            [DataMember]
            public string PANNo;
            [DataMember]
            public string UANNo;

            /// <summary>
            /// Returns null.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Empty because every member is a string this class does not allocate.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
            }

            /// <summary>
            /// Returns success with an empty message for any identification data.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Benefit section: OT and perquisite flags, the salary object, perquisite limits, bank
        /// references and payment mode.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterBenefitInfo : TORLANIAWebClass
        {
            [DataMember]
            public bool OTApplicable;
            [DataMember]
            public bool PerquisiteApplicable;
            [DataMember]
            public string PerquisiteEffectiveFrom;
            /// <summary>
            /// The salary object lives here, so payroll figures travel inside the benefit section
            /// rather than as a top-level member of the record.
            /// </summary>
            [DataMember]
            public LANRERIAWebEmployeeMasterSalaryInfo SalaryInfo;
            [DataMember]
            public List<LANRERIAWebEmployeeMasterPerqusiteDetail> PerqusiteDetail;
            /// <summary>
            /// Bank is an IDName held separately from the two BankDetail objects; nothing here
            /// keeps it in step with BankDetail1.BankName.
            /// </summary>
            [DataMember]
            public IDName Bank;
            [DataMember]
            public LANRERIAWebEmployeeMasterBankDetail BankDetail1;
            [DataMember]
            public LANRERIAWebEmployeeMasterBankDetail BankDetail2;
            [DataMember]
            public LANRERIAEmployeePaymentMode PaymentMode;

            /// <summary>
            /// Allocates the salary object, the perquisite list, the bank IDName and both bank
            /// detail objects; a new salary object starts with every double at 0 and every string
            /// null.
            /// </summary>
            public LANRERIAWebEmployeeMasterBenefitInfo()
            {
                SalaryInfo = new LANRERIAWebEmployeeMasterSalaryInfo();
                PerqusiteDetail = new List<LANRERIAWebEmployeeMasterPerqusiteDetail>();
                Bank = new IDName();
                BankDetail1 = new LANRERIAWebEmployeeMasterBankDetail();
                BankDetail2 = new LANRERIAWebEmployeeMasterBankDetail();
            }

            /// <summary>
            /// Returns null.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Restores each null reference member. A recreated SalaryInfo has every double at 0
            /// and every string null, and an existing SalaryInfo is left alone because that class
            /// has no cleanup of its own.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
                if (Bank == null)
                    Bank = new IDName();
                if (BankDetail1 == null)
                    BankDetail1 = new LANRERIAWebEmployeeMasterBankDetail();
                if (BankDetail2 == null)
                    BankDetail2 = new LANRERIAWebEmployeeMasterBankDetail();
                if (SalaryInfo == null)
                    SalaryInfo = new LANRERIAWebEmployeeMasterSalaryInfo();
                if (PerqusiteDetail == null)
                    PerqusiteDetail = new List<LANRERIAWebEmployeeMasterPerqusiteDetail>();
            }

            /// <summary>
            /// Returns success with an empty message for any benefit data.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }

        /// <summary>
        /// Free-text versions of several fields in another language, all strings; nothing here
        /// links them to the matching fields in other sections or keeps them in step.
        /// </summary>
        [DataContract]
        public class LANRERIAWebEmployeeMasterDetailInOtherLanguage : TORLANIAWebClass
        {
            [DataMember]
            public string FatherName;
            [DataMember]
            public string CurrentAddress;
            [DataMember]
            public string PermanentAddress;
            [DataMember]
            public string Designation;
            [DataMember]
            public string NomineeName;
            [DataMember]
            public string Relation;
            [DataMember]
            public string NomineeAddress;
            [DataMember]
            public string Landlord;
            [DataMember]
            public string Reference1;
            [DataMember]
            public string Reference2;

            /// <summary>
            /// Returns null.
            /// </summary>
            public Dictionary<LANRERIAControlNames, string> GetControlValues()
            {
                return null;
            }

            /// <summary>
            /// Empty because every member is a string this class does not allocate.
            /// </summary>
            public void SetDefaultValuesAndCleanData()
            {
            }

            /// <summary>
            /// Returns success with an empty message for any content.
            /// </summary>
            public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            }
        }
        #endregion

        #region DataMembers

        /// <summary>
        /// IsValid reads Name from this object, and both InputFor_ methods build their requests
        /// from it, so it has to be non-null before any of them runs.
        /// </summary>
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterBasicInfo BasicInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterJoiningInfo JoiningInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterTerminationRegisnationInfo TerminationRegisnationInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterPersonalInfo PersonalInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterStatutoryInfo StatutoryInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterIdentificationInfo IdentificationInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterBenefitInfo BenefitInfo;
        [DataMember]
        public LANRERIAWebEmployeeMasterDetailInOtherLanguage DetailInOtherLanguage;

        [DataMember]
        public LANRERIAWebEmployeeMasterPostingInfo PostingInfo;
        /// <summary>
        /// Leave rows for the employee; the list is allocated by the constructor and by cleanup,
        /// but no cleanup visits the rows.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebEmployeeMasterLeaveDetail> LeaveDetail;
        /// <summary>
        /// Remark and EmpImage are strings that neither the constructor nor cleanup assigns, so
        /// they are null when absent from the payload.
        /// </summary>
        [DataMember]
        public string Remark;

        [DataMember]
        public string EmpImage;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Allocates every section and the leave list, so a record built in code starts complete;
        /// Remark and EmpImage stay null. A deserialized record skips this constructor, which is
        /// why SetDefaultValuesAndCleanData repeats the same allocations.
        /// </summary>
        public LANRERIAWebEmployeeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            BasicInfo = new LANRERIAWebEmployeeMasterBasicInfo();
            JoiningInfo = new LANRERIAWebEmployeeMasterJoiningInfo();
            TerminationRegisnationInfo = new LANRERIAWebEmployeeMasterTerminationRegisnationInfo();
            PersonalInfo = new LANRERIAWebEmployeeMasterPersonalInfo();
            StatutoryInfo = new LANRERIAWebEmployeeMasterStatutoryInfo();
            IdentificationInfo = new LANRERIAWebEmployeeMasterIdentificationInfo();
            PostingInfo = new LANRERIAWebEmployeeMasterPostingInfo();
            LeaveDetail = new List<LANRERIAWebEmployeeMasterLeaveDetail>();
            BenefitInfo = new LANRERIAWebEmployeeMasterBenefitInfo();
            DetailInOtherLanguage = new LANRERIAWebEmployeeMasterDetailInOtherLanguage();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null; the outer record does not gather the sections' control values, which are
        /// null too.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// For each section it recreates the object when null and then calls that section's own
        /// cleanup, so after one call every section, plus every member those section methods
        /// restore, is non-null. TerminationRegisnationInfo and the LeaveDetail list are only
        /// recreated, since neither has a cleanup to call. Safe to repeat, since a second pass
        /// finds nothing null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(DetailInOtherLanguage == null)
                DetailInOtherLanguage = new LANRERIAWebEmployeeMasterDetailInOtherLanguage();
            // Called even on a freshly created section, where it has nothing to do; for sections
            // with members to restore, this is what fills the nulls left by deserialization.
            DetailInOtherLanguage.SetDefaultValuesAndCleanData();

            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            // CommonInfo's own cleanup runs here, before IsValid or the InputFor_ methods read it.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (BasicInfo == null)
                BasicInfo = new LANRERIAWebEmployeeMasterBasicInfo();
            BasicInfo.SetDefaultValuesAndCleanData();

            if (JoiningInfo == null)
                JoiningInfo = new LANRERIAWebEmployeeMasterJoiningInfo();
            JoiningInfo.SetDefaultValuesAndCleanData();

            // Only recreated: this section has no cleanup method, so its dates stay null when
            // absent.
            if (TerminationRegisnationInfo == null)
                TerminationRegisnationInfo = new LANRERIAWebEmployeeMasterTerminationRegisnationInfo();

            if (PersonalInfo == null)
                PersonalInfo = new LANRERIAWebEmployeeMasterPersonalInfo();
            PersonalInfo.SetDefaultValuesAndCleanData();

            if (StatutoryInfo == null)
                StatutoryInfo = new LANRERIAWebEmployeeMasterStatutoryInfo();
            StatutoryInfo.SetDefaultValuesAndCleanData();

            if (IdentificationInfo == null)
                IdentificationInfo = new LANRERIAWebEmployeeMasterIdentificationInfo();
            IdentificationInfo.SetDefaultValuesAndCleanData();

            if (BenefitInfo == null)
                BenefitInfo = new LANRERIAWebEmployeeMasterBenefitInfo();
            BenefitInfo.SetDefaultValuesAndCleanData();

            if (PostingInfo == null)
                PostingInfo = new LANRERIAWebEmployeeMasterPostingInfo();
            PostingInfo.SetDefaultValuesAndCleanData();

            // The list is recreated when null, but existing rows are not visited, so a row with a
            // null Leave stays that way.
            if (LeaveDetail == null)
                LeaveDetail = new List<LANRERIAWebEmployeeMasterLeaveDetail>();
        }

        /// <summary>
        /// Only the outer record enforces a rule: a null, empty or whitespace-only CommonInfo.Name
        /// yields an Error result with LANRERIASubErrorCode.NameBlank and the message shown;
        /// anything else returns Success with an empty message. It does not call the sections'
        /// IsValid methods. For example, a Name of "  " fails and "A" passes. CommonInfo must be
        /// non-null, as it is after the constructor or cleanup.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Delegates entirely to CommonInfo, so the request reflects whatever CommonInfo holds at
        /// call time.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Builds an authorization request from CommonInfo, then the object initializer, which runs
        /// after the constructor, sets Department.id and Project.id to empty strings, Remark to
        /// empty and currentLevel to 1. The Department = { id = "" } form assigns into objects the
        /// constructor already placed there instead of creating new ones, so Department and Project
        /// must be non-null when the constructor returns.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
        #endregion
    }
}
