/*
 * Describes one tender line of a POS day start or close. It holds the tender and its type, the GL
 * balance and the opening, sales, payment, closing and declared amounts, plus a cash denomination
 * breakdown. SetDefaultValuesAndCleanData replaces null references after deserialization, and
 * IsValid accepts any values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{

    /// <summary>
    /// A denomination and how many of it were counted. Both are doubles, and nothing here checks
    /// them.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDenominationDetail
    {
        [DataMember]
        public double Denomination;

        [DataMember]
        public double Number;
    }

    [DataContract]
    public class LANRERIAWebPOSDayStartCloseDetail:TORLANIAWebClass
    {
        [DataMember]
        public IDName Tender;

        [DataMember]
        public IDName TenderType;

        [DataMember]
        public double GLBalance;

        [DataMember]
        public double Opening;

        [DataMember]
        public double Sales;

        [DataMember]
        public double Payment;

        [DataMember]
        public double Closing;

        [DataMember]
        public double Declared;

        [DataMember]
        public List<LANRERIAWebDenominationDetail> Denomination;

        /// <summary>
        /// Tender, TenderType and Denomination are created up front, so callers can read their
        /// members without null checks.
        /// </summary>
        public LANRERIAWebPOSDayStartCloseDetail()
        {
            Tender = new IDName();
            TenderType = new IDName();
            Denomination = new List<LANRERIAWebDenominationDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Tender == null)
            {
                Tender = new IDName();
            }

            if (TenderType == null)
            {
                TenderType = new IDName();
            }

            if (Denomination == null)
            {
                Denomination = new List<LANRERIAWebDenominationDetail>();
            }
        }

        /// <summary>
        /// Returns success for every input. No amount, tender or denomination is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }
}
