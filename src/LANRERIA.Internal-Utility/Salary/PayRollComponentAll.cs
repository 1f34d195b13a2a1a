/*
 * Bundles every payroll slot that one salary calculation reads or writes: twenty numbered addition
 * slots, twenty deduction slots, named statutory, employer, leave and total slots, and PaidDays,
 * each a PayRollComponent of calculation text and value. The constructor gives each field its own
 * empty component, so a new instance has no null slot and no two slots share an object.
 * GetComponent lets callers pick a slot by gcPayProcess value instead of by field name. It hands
 * back the live object, so writing its Value changes this instance. PayRollInputs and
 * PayRollOutputs each carry one instance.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// All 78 public fields carry DataMember with no Name, so each field name is itself the
    /// serialized member name; renaming a field breaks exchange with data written under the old
    /// name.
    /// </summary>
    [DataContract()]
    public class PayRollAllComponent
    {
        /// <summary>
        /// AdditionMisc1 to AdditionMisc20 are fixed numbered slots, not a collection; each matches
        /// gcPayProcess.AdditionMiscN one-to-one in GetComponent, so a twenty-first slot would need
        /// a field, a constructor line and a case.
        /// </summary>
        [DataMember]
        public PayRollComponent AdditionMisc1;
        [DataMember]
        public PayRollComponent AdditionMisc2;
        [DataMember]
        public PayRollComponent AdditionMisc3;
        [DataMember]
        public PayRollComponent AdditionMisc4;
        [DataMember]
        public PayRollComponent AdditionMisc5;
        [DataMember]
        public PayRollComponent AdditionMisc6;
        [DataMember]
        public PayRollComponent AdditionMisc7;
        [DataMember]
        public PayRollComponent AdditionMisc8;
        [DataMember]
        public PayRollComponent AdditionMisc9;
        [DataMember]
        public PayRollComponent AdditionMisc10;
        [DataMember]
        public PayRollComponent AdditionMisc11;
        [DataMember]
        public PayRollComponent AdditionMisc12;
        [DataMember]
        public PayRollComponent AdditionMisc13;
        [DataMember]
        public PayRollComponent AdditionMisc14;
        [DataMember]
        public PayRollComponent AdditionMisc15;
        [DataMember]
        public PayRollComponent AdditionMisc16;
        [DataMember]
        public PayRollComponent AdditionMisc17;
        [DataMember]
        public PayRollComponent AdditionMisc18;
        [DataMember]
        public PayRollComponent AdditionMisc19;
        [DataMember]
        public PayRollComponent AdditionMisc20;
        /// <summary>
        /// DeductionMisc1 to DeductionMisc20 follow the same fixed-slot pattern as the additions,
        /// each with its own constructor line and its own GetComponent case.
        /// </summary>
        [DataMember]
        public PayRollComponent DeductionMisc1;
        [DataMember]
        public PayRollComponent DeductionMisc2;
        [DataMember]
        public PayRollComponent DeductionMisc3;
        [DataMember]
        public PayRollComponent DeductionMisc4;
        [DataMember]
        public PayRollComponent DeductionMisc5;
        [DataMember]
        public PayRollComponent DeductionMisc6;
        [DataMember]
        public PayRollComponent DeductionMisc7;
        [DataMember]
        public PayRollComponent DeductionMisc8;
        [DataMember]
        public PayRollComponent DeductionMisc9;
        [DataMember]
        public PayRollComponent DeductionMisc10;
        [DataMember]
        public PayRollComponent DeductionMisc11;
        [DataMember]
        public PayRollComponent DeductionMisc12;
        [DataMember]
        public PayRollComponent DeductionMisc13;
        [DataMember]
        public PayRollComponent DeductionMisc14;
        [DataMember]
        public PayRollComponent DeductionMisc15;
        [DataMember]
        public PayRollComponent DeductionMisc16;
        [DataMember]
        public PayRollComponent DeductionMisc17;
        [DataMember]
        public PayRollComponent DeductionMisc18;
        [DataMember]
        public PayRollComponent DeductionMisc19;
        [DataMember]
        public PayRollComponent DeductionMisc20;
        /// <summary>
        /// This is the only slot whose gcPayProcess member, OTAmount, differs from the field name
        /// it returns, so lookups of this slot through GetComponent must use OTAmount.
        /// </summary>
        [DataMember]
        public PayRollComponent OverTime; 
        [DataMember]
        public PayRollComponent LeaveBenefit1;
        [DataMember]
        public PayRollComponent LeaveBenefit2;
        /// <summary>
        /// TotalEarnings, TotalDeduction, NetSalary, NetPayable, GrossSalary and CTC are plain
        /// slots like the rest; nothing in this class sums other slots into them, so their Value is
        /// whatever a caller last wrote.
        /// </summary>
        [DataMember]
        public PayRollComponent TotalEarnings;
        [DataMember]
        public PayRollComponent TotalDeduction;
        [DataMember]
        public PayRollComponent NetSalary;
        [DataMember]
        public PayRollComponent NetPayable;
        /// <summary>
        /// TotalTDS has no case in GetComponent, so that method never returns it; this field is the
        /// only way to reach it.
        /// </summary>
        [DataMember]
        public PayRollComponent TotalTDS;
        [DataMember]
        public PayRollComponent GrossSalary;
        [DataMember]
        public PayRollComponent CTC;
        /// <summary>
        /// PFEmployeeOn, PFEmployerOn, NPSOn and ESIOn are separate slots from PF, NPS, ESI and the
        /// employer slots, each with its own constructor line and GetComponent case.
        /// </summary>
        [DataMember]
        public PayRollComponent PFEmployeeOn;
        [DataMember]
        public PayRollComponent ESI;
        [DataMember]
        public PayRollComponent PF;
        [DataMember]
        public PayRollComponent ProfessionalTax;
        [DataMember]
        public PayRollComponent LWF;
        [DataMember]
        public PayRollComponent LWFEmployer;
        [DataMember]
        public PayRollComponent NPS;
        [DataMember]
        public PayRollComponent Incentive;
        [DataMember]
        public PayRollComponent Arrear;
        [DataMember]
        public PayRollComponent TDS;
        [DataMember]
        public PayRollComponent Loan;
        /// <summary>
        /// The name is used as written both as the serialized member name and as the gcPayProcess
        /// member matched in GetComponent.
        /// </summary>
        [DataMember]
        public PayRollComponent FinanaceDeduction;
        [DataMember]
        public PayRollComponent EmployerESI;
        [DataMember]
        public PayRollComponent EmployerPFTotal;
        /// <summary>
        /// These slots are declared in the order Ac1, Ac10, Ac2, Ac21, AC22, so numeric order is
        /// not declaration order; AC22 keeps a capital C in both the field and
        /// gcPayProcess.EmployerPFAC22.
        /// </summary>
        [DataMember]
        public PayRollComponent EmployerPFAc1;
        [DataMember]
        public PayRollComponent EmployerPFAc10;
        [DataMember]
        public PayRollComponent EmployerPFAc2;
        [DataMember]
        public PayRollComponent EmployerPFAc21;
        [DataMember]
        public PayRollComponent EmployerPFAC22;
        [DataMember]
        public PayRollComponent EmployerNPS;
        /// <summary>
        /// LeaveEL, LeaveCL, LeaveSL and LeaveIndemnity are distinct from LeaveBenefit1 and
        /// LeaveBenefit2, and each of these six slots has its own GetComponent case.
        /// </summary>
        [DataMember]
        public PayRollComponent LeaveEL;
        [DataMember]
        public PayRollComponent LeaveCL;
        [DataMember]
        public PayRollComponent LeaveSL;
        [DataMember]
        public PayRollComponent LeaveIndemnity;
        [DataMember]
        public PayRollComponent PFEmployerOn;
        [DataMember]
        public PayRollComponent NPSOn;
        [DataMember]
        public PayRollComponent ESIOn;
        /// <summary>
        /// PaidDays uses the same PayRollComponent shape as the money slots, so a day count is held
        /// as a double Value next to Calculation text.
        /// </summary>
        [DataMember]
        public PayRollComponent PaidDays;

        /// <summary>
        /// Every field gets its own new PayRollComponent with Calculation null and Value 0; because
        /// none are shared, writing one slot never changes another. A field added to the class but
        /// not assigned here stays null, and GetComponent then returns null for it.
        /// </summary>
        public PayRollAllComponent()
        {
            // If an instance comes from DataContractSerializer, which does not run constructors,
            // these assignments are skipped and any slot absent from the incoming data stays null.
            this.AdditionMisc1 = new PayRollComponent();
            this.AdditionMisc2 = new PayRollComponent();
            this.AdditionMisc3 = new PayRollComponent();
            this.AdditionMisc4 = new PayRollComponent();
            this.AdditionMisc5 = new PayRollComponent();
            this.AdditionMisc6 = new PayRollComponent();
            this.AdditionMisc7 = new PayRollComponent();
            this.AdditionMisc8 = new PayRollComponent();
            this.AdditionMisc9 = new PayRollComponent();
            this.AdditionMisc10 = new PayRollComponent();
            this.AdditionMisc11 = new PayRollComponent();
            this.AdditionMisc12 = new PayRollComponent();
            this.AdditionMisc13 = new PayRollComponent();
            this.AdditionMisc14 = new PayRollComponent();
            this.AdditionMisc15 = new PayRollComponent();
            this.AdditionMisc16 = new PayRollComponent();
            this.AdditionMisc17 = new PayRollComponent();
            this.AdditionMisc18 = new PayRollComponent();
            this.AdditionMisc19 = new PayRollComponent();
            this.AdditionMisc20 = new PayRollComponent();
            this.DeductionMisc1 = new PayRollComponent();
            this.DeductionMisc2 = new PayRollComponent();
            this.DeductionMisc3 = new PayRollComponent();
            this.DeductionMisc4 = new PayRollComponent();
            this.DeductionMisc5 = new PayRollComponent();
            this.DeductionMisc6 = new PayRollComponent();
            this.DeductionMisc7 = new PayRollComponent();
            this.DeductionMisc8 = new PayRollComponent();
            this.DeductionMisc9 = new PayRollComponent();
            this.DeductionMisc10 = new PayRollComponent();
            this.DeductionMisc11 = new PayRollComponent();
            this.DeductionMisc12 = new PayRollComponent();
            this.DeductionMisc13 = new PayRollComponent();
            this.DeductionMisc14 = new PayRollComponent();
            this.DeductionMisc15 = new PayRollComponent();
            this.DeductionMisc16 = new PayRollComponent();
            this.DeductionMisc17 = new PayRollComponent();
            this.DeductionMisc18 = new PayRollComponent();
            this.DeductionMisc19 = new PayRollComponent();
            this.DeductionMisc20 = new PayRollComponent();
            // From here the named slots are created in an order unlike their declaration order, so
            // check that a slot is covered by searching for its name rather than by position.
            this.ESIOn = new PayRollComponent();
            this.NPSOn = new PayRollComponent();
            this.OverTime = new PayRollComponent();
            this.LeaveBenefit1 = new PayRollComponent();
            this.LeaveBenefit2 = new PayRollComponent();
            this.PFEmployeeOn = new PayRollComponent();
            this.ESI = new PayRollComponent();
            this.PF = new PayRollComponent();
            this.ProfessionalTax = new PayRollComponent();
            this.LWF = new PayRollComponent();
            this.LWFEmployer = new PayRollComponent();
            this.NPS = new PayRollComponent();
            this.Incentive = new PayRollComponent();
            this.Arrear = new PayRollComponent();
            this.TDS = new PayRollComponent();
            this.Loan = new PayRollComponent();
            this.FinanaceDeduction = new PayRollComponent();
            this.EmployerESI = new PayRollComponent();
            this.EmployerPFTotal = new PayRollComponent();
            this.EmployerPFAc1 = new PayRollComponent();
            this.EmployerPFAc10 = new PayRollComponent();
            this.EmployerPFAc2 = new PayRollComponent();
            this.EmployerPFAc21 = new PayRollComponent();
            this.EmployerPFAC22 = new PayRollComponent();
            this.EmployerNPS = new PayRollComponent();
            this.LeaveEL = new PayRollComponent();
            this.LeaveCL = new PayRollComponent();
            this.LeaveSL = new PayRollComponent();
            this.LeaveIndemnity = new PayRollComponent();
            this.PFEmployerOn = new PayRollComponent();
            // The total, salary and PaidDays slots are created last; like the rest they start at
            // 0, so reading them before a caller writes them gives 0.
            this.TotalEarnings = new PayRollComponent();
            this.TotalDeduction = new PayRollComponent();
            this.NetSalary = new PayRollComponent();
            this.NetPayable = new PayRollComponent();
            this.TotalTDS = new PayRollComponent();
            this.GrossSalary = new PayRollComponent();
            this.CTC = new PayRollComponent();
            this.PaidDays = new PayRollComponent();
        }

        /// <summary>
        /// Maps a gcPayProcess value to the matching field and returns that same object, not a
        /// copy: GetComponent(gcPayProcess.OTAmount).Value = 1500 leaves this.OverTime.Value at
        /// 1500. It returns null for any gcPayProcess value with no case, and also when the matched
        /// field itself is null.
        /// </summary>
        public PayRollComponent GetComponent(gcPayProcess Component)
        {
            // The switch is a flat lookup with one return per case and no fall-through, so case
            // order has no effect and each listed enum value yields exactly one field.
            switch (Component)
            {
                // Each AdditionMisc and DeductionMisc case maps member N to field N; pairing a
                // member with the wrong field here would still compile and would route reads and
                // writes to that other slot.
                case gcPayProcess.AdditionMisc1:
                    return this.AdditionMisc1;
                case gcPayProcess.AdditionMisc2:
                    return this.AdditionMisc2;
                case gcPayProcess.AdditionMisc3:
                    return this.AdditionMisc3;
                case gcPayProcess.AdditionMisc4:
                    return this.AdditionMisc4;
                case gcPayProcess.AdditionMisc5:
                    return this.AdditionMisc5;
                case gcPayProcess.AdditionMisc6:
                    return this.AdditionMisc6;
                case gcPayProcess.AdditionMisc7:
                    return this.AdditionMisc7;
                case gcPayProcess.AdditionMisc8:
                    return this.AdditionMisc8;
                case gcPayProcess.AdditionMisc9:
                    return this.AdditionMisc9;
                case gcPayProcess.AdditionMisc10:
                    return this.AdditionMisc10;
                case gcPayProcess.AdditionMisc11:
                    return this.AdditionMisc11;
                case gcPayProcess.AdditionMisc12:
                    return this.AdditionMisc12;
                case gcPayProcess.AdditionMisc13:
                    return this.AdditionMisc13;
                case gcPayProcess.AdditionMisc14:
                    return this.AdditionMisc14;
                case gcPayProcess.AdditionMisc15:
                    return this.AdditionMisc15;
                case gcPayProcess.AdditionMisc16:
                    return this.AdditionMisc16;
                case gcPayProcess.AdditionMisc17:
                    return this.AdditionMisc17;
                case gcPayProcess.AdditionMisc18:
                    return this.AdditionMisc18;
                case gcPayProcess.AdditionMisc19:
                    return this.AdditionMisc19;
                case gcPayProcess.AdditionMisc20:
                    return this.AdditionMisc20;
                case gcPayProcess.DeductionMisc1:
                    return this.DeductionMisc1;
                case gcPayProcess.DeductionMisc2:
                    return this.DeductionMisc2;
                case gcPayProcess.DeductionMisc3:
                    return this.DeductionMisc3;
                case gcPayProcess.DeductionMisc4:
                    return this.DeductionMisc4;
                case gcPayProcess.DeductionMisc5:
                    return this.DeductionMisc5;
                case gcPayProcess.DeductionMisc6:
                    return this.DeductionMisc6;
                case gcPayProcess.DeductionMisc7:
                    return this.DeductionMisc7;
                case gcPayProcess.DeductionMisc8:
                    return this.DeductionMisc8;
                case gcPayProcess.DeductionMisc9:
                    return this.DeductionMisc9;
                case gcPayProcess.DeductionMisc10:
                    return this.DeductionMisc10;
                case gcPayProcess.DeductionMisc11:
                    return this.DeductionMisc11;
                case gcPayProcess.DeductionMisc12:
                    return this.DeductionMisc12;
                case gcPayProcess.DeductionMisc13:
                    return this.DeductionMisc13;
                case gcPayProcess.DeductionMisc14:
                    return this.DeductionMisc14;
                case gcPayProcess.DeductionMisc15:
                    return this.DeductionMisc15;
                case gcPayProcess.DeductionMisc16:
                    return this.DeductionMisc16;
                case gcPayProcess.DeductionMisc17:
                    return this.DeductionMisc17;
                case gcPayProcess.DeductionMisc18:
                    return this.DeductionMisc18;
                case gcPayProcess.DeductionMisc19:
                    return this.DeductionMisc19;
                case gcPayProcess.DeductionMisc20:
                    return this.DeductionMisc20;
                // From here the cases run in an order unlike the field declarations, so check
                // completeness by name.
                case gcPayProcess.EmployerESI:
                    return this.EmployerESI;
                case gcPayProcess.EmployerNPS:
                    return this.EmployerNPS;
                case gcPayProcess.EmployerPFAc1:
                    return this.EmployerPFAc1;
                case gcPayProcess.EmployerPFAc10:
                    return this.EmployerPFAc10;
                case gcPayProcess.EmployerPFAc2:
                    return this.EmployerPFAc2;
                case gcPayProcess.EmployerPFAc21:
                    return this.EmployerPFAc21;
                case gcPayProcess.EmployerPFAC22:
                    return this.EmployerPFAC22;
                case gcPayProcess.EmployerPFTotal:
                    return this.EmployerPFTotal;
                case gcPayProcess.ESI:
                    return this.ESI;
                case gcPayProcess.FinanaceDeduction:
                    return this.FinanaceDeduction;
                case gcPayProcess.Incentive:
                    return this.Incentive;
                case gcPayProcess.LeaveBenefit1:
                    return this.LeaveBenefit1;
                case gcPayProcess.LeaveBenefit2:
                    return this.LeaveBenefit2;
                case gcPayProcess.LeaveCL:
                    return this.LeaveCL;
                case gcPayProcess.LeaveEL:
                    return this.LeaveEL;
                case gcPayProcess.LeaveIndemnity:
                    return this.LeaveIndemnity;
                case gcPayProcess.LeaveSL:
                    return this.LeaveSL;
                case gcPayProcess.Loan:
                    return this.Loan;
                case gcPayProcess.LWF:
                    return this.LWF;
                case gcPayProcess.LWFEmployer:
                    return this.LWFEmployer;
                case gcPayProcess.NPS:
                    return this.NPS;
                case gcPayProcess.OTAmount:
                    return this.OverTime;
                case gcPayProcess.PF:
                    return this.PF;
                case gcPayProcess.ProfessionalTax:
                    return this.ProfessionalTax;
                case gcPayProcess.TotalEarnings:
                    return this.TotalEarnings;
                case gcPayProcess.TotalDeduction:
                    return this.TotalDeduction;
                case gcPayProcess.NetSalary:
                    return this.NetSalary;
                case gcPayProcess.NetPayable:
                    return this.NetPayable;
                case gcPayProcess.TDS:
                    return this.TDS;
                case gcPayProcess.GrossSalary:
                    return this.GrossSalary;
                case gcPayProcess.CTC:
                    return this.CTC;
                case gcPayProcess.PFEmployeeOn:
                    return this.PFEmployeeOn;
                case gcPayProcess.Arrear:
                    return this.Arrear;
                case gcPayProcess.PFEmployerOn:
                    return this.PFEmployerOn;
                case gcPayProcess.NPSOn:
                    return this.NPSOn;
                case gcPayProcess.ESIOn:
                    return this.ESIOn;
                case gcPayProcess.PaidDays:
                    return this.PaidDays;
                // Values with no case leave the switch here and reach the null return below.
                default:
                    break;
            }
            // Callers must null-check the result before touching Calculation or Value, or an
            // unmapped value throws NullReferenceException in the caller.
            return null;
        }
    }
}
