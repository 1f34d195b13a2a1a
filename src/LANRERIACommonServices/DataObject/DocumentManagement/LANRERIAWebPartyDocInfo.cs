/*
 * Collects the party-related details of a document: addresses, payment terms, credit days, linked
 * people and accounts, and nested end-user, multi-part pay term and party UDF objects. The
 * constructor and SetDefaultValuesAndCleanData keep every reference member non-null, and
 * SetDefaultValuesAndCleanData also has each nested object clean itself. GetControlValues exposes
 * a few members keyed by control name. SetValueForSaveInDocumentExtin transfers most members into
 * a save request, reading ids from the IDName references.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPartyDocInfo : TORLANIAWebClass
    {
        [DataMember]
        public string DueDate;
        [DataMember]
        public LANRERIAWebMultiPartPayTerrms MultiPartPayTerms;
        [DataMember]
        public LANRERIAWebMasterUDF PartyUDF;
        [DataMember]
        public string Address;
        [DataMember]
        public string DeliveryAddress;
        [DataMember]
        public IDName Guarantor;
        [DataMember]
        public IDName SubGuarantor;
        [DataMember]
        public IDName Salesman;
        [DataMember]
        public IDName Agent;
        [DataMember]
        public int CreditDays;
        [DataMember]
        public String PaymentMode;
        [DataMember]
        public IDName ContactPerson;
        [DataMember]
        public IDName PlaceOfSupply;
        [DataMember]
        public String PayTerms;
        [DataMember]
        public LANRERIAWebPartyEndUserDetail PartyEndUserDetail;
        [DataMember]
        public string LCDate;
        [DataMember]
        public IDName LC;
        [DataMember]
        public IDName PrintFormat;
        [DataMember]
        public IDName PartyBank;
        [DataMember]
        public LANRERIACreditDaysBasedOn CreditDaysBasedOn;
        [DataMember(IsRequired = false)]
        public string PartyGSTNo;
        [DataMember(IsRequired = false)]
        public string PartyGSTDate;

        /// <summary>
        /// Creates the nine IDName members and the three nested objects; the methods below read
        /// them without null checks.
        /// </summary>
        public LANRERIAWebPartyDocInfo()
        {
            Guarantor = new IDName();
            SubGuarantor = new IDName();
            Salesman = new IDName();
            Agent = new IDName();
            ContactPerson = new IDName();
            PlaceOfSupply = new IDName();
            LC = new IDName();
            PrintFormat = new IDName();
            PartyBank = new IDName();
            PartyEndUserDetail = new LANRERIAWebPartyEndUserDetail();
            MultiPartPayTerms = new LANRERIAWebMultiPartPayTerrms();
            PartyUDF = new LANRERIAWebMasterUDF();
        }
        /// <summary>
        /// ContactPerson.id and PlaceOfSupply.id go into the map as they are, so they must be
        /// strings, while CreditDays is converted by LANRERIAConvert.ToString. PlaceOfSupply is
        /// stored under PartyInfo_DeliveryState, and a null ContactPerson or PlaceOfSupply would
        /// throw here.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return new Dictionary<LANRERIAControlNames, string>()
            {
                { LANRERIAControlNames.PartyInfo_Address, Address },
                { LANRERIAControlNames.PartyInfo_ContactPerson , ContactPerson.id},
                { LANRERIAControlNames.PartyInfo_CreditDays , LANRERIAConvert.ToString(CreditDays)},
                { LANRERIAControlNames.PartyInfo_DeliveryAddress , DeliveryAddress},
                { LANRERIAControlNames.PartyInfo_DeliveryState , PlaceOfSupply.id},
                { LANRERIAControlNames.PartyInfo_PaymentMode , PaymentMode},
                { LANRERIAControlNames.PartyInfo_PayTerms , PayTerms},
            };
        }



        /// <summary>
        /// Besides replacing null members, this cascades: each of the three nested objects, whether
        /// just created or already present, runs its own SetDefaultValuesAndCleanData, so the
        /// cleanup reaches members this class does not see.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Guarantor == null)
                Guarantor = new IDName();
            if (SubGuarantor == null)
                SubGuarantor = new IDName();
            if (Salesman == null)
                Salesman = new IDName();
            if (Agent == null)
                Agent = new IDName();
            if (ContactPerson == null)
                ContactPerson = new IDName();
            if (PlaceOfSupply == null)
                PlaceOfSupply = new IDName();
            if (LC == null)
                LC = new IDName();
            if (PrintFormat == null)
                PrintFormat = new IDName();
            if (PartyBank == null)
                PartyBank = new IDName();
            if (PartyEndUserDetail == null)
                PartyEndUserDetail = new LANRERIAWebPartyEndUserDetail();
            PartyEndUserDetail.SetDefaultValuesAndCleanData();

            if (MultiPartPayTerms == null)
                MultiPartPayTerms = new LANRERIAWebMultiPartPayTerrms();
            MultiPartPayTerms.SetDefaultValuesAndCleanData();

            if (PartyUDF == null)
                PartyUDF = new LANRERIAWebMasterUDF();
            PartyUDF.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Always returns Success with an empty message; master_type is not used.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        /// <summary>
        /// Nested objects are assigned straight to info, and IDName references contribute only
        /// their id. PlaceOfSupply instead goes through SetValue on info's own PlaceOfSupply, which
        /// therefore must already exist. Salesman, Agent, DueDate, CreditDaysBasedOn, PartyGSTNo
        /// and PartyGSTDate are not written to info.
        /// </summary>
        public void SetValueForSaveInDocumentExtin(LANRERIAInputFor_SaveInDocumentExtin info)
        {
            info.PartyUDF = this.PartyUDF;
            info.PartyAddress = this.Address;
            info.PartyBankID = this.PartyBank.id;
            info.DeliveryAddress = this.DeliveryAddress;
            info.MultiPartPayTerms = this.MultiPartPayTerms;
            info.GuarantorID = this.Guarantor.id;
            info.SubGuarantorID = this.SubGuarantor.id;
            info.LCID = this.LC.id;
            info.LCDate = this.LCDate;
            info.ContactPersonID = this.ContactPerson.id;
            info.PrintFormatID = this.PrintFormat.id;
            info.PayTerms = this.PayTerms;
            info.PlaceOfSupply.SetValue(this.PlaceOfSupply);
            info.PaymentMode = this.PaymentMode;
            info.PartyEndUserDetail = this.PartyEndUserDetail;
            info.CreditDays = this.CreditDays;
        }
    }
}
