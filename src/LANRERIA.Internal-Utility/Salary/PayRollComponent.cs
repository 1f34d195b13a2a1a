/*
 * Pairs a calculation string with a numeric value as one payroll slot; the one-argument
 * constructor leaves Value at 0, and the parameterless one also leaves Calculation null.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class PayRollComponent
    {
        [DataMember]
        public string Calculation;

        [DataMember]
        public double Value;

        public PayRollComponent(string calculation, double value)
        {
            this.Calculation = calculation;
            this.Value = value;
        }

        public PayRollComponent(string calculation)
        {
            this.Calculation = calculation;
        }

        public PayRollComponent()
        {

        }
    }
}
