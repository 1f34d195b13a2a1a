/*
 * Serializable row for processing one employee's income-tax declaration item, with its type,
 * description, amount, the tax figures attached to it and the approval outcome. Every figure is
 * stored as given, and nothing here derives Taxable or TDS from Amount. The constructor creates
 * Employee so it can be filled without a null check.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCAITDeclarationProcessDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Employee;
        [DataMember]
        public string Type;
        [DataMember]
        public string Description;
        [DataMember]
        public double Amount;
        [DataMember]
        public double HRA;
        [DataMember]
        public double Taxable;
        [DataMember]
        public double PF;
        [DataMember]
        public double TDS;
        [DataMember]
        public double Surcharge;
        [DataMember]
        public double EDUCess;
        [DataMember]
        public bool Approved;
        [DataMember]
        public string ApprovalRemark;
        public FCAITDeclarationProcessDetail()
		{
			Employee = new IDName();
		}
    }
}
