/*
 * Holds tax deduction figures for a document. TDS_WCT_PF_Components describes each extra deduction
 * as a gross amount, a percentage rate, the deducted amount and posting ledgers.
 * LANRERIAWebTDSInfo keeps its references non-null through the constructor and
 * SetDefaultValuesAndCleanData. CaluclateNetAmount derives the dependent amounts from the gross,
 * advance and rates already set.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract]
    public class TDS_WCT_PF_Components
    {
        [DataMember]
        public double GrossAmount;
        [DataMember]
        public double Rate;
        [DataMember]
        public double Ded_Amount;
        [DataMember]
        public IDName PostingGL;
        [DataMember]
        public IDName PostingSL;
        /// <summary>
        /// Creates both posting references, so a fresh component never carries a null ledger.
        /// </summary>
        public TDS_WCT_PF_Components()
        {
            PostingGL = new IDName();
            PostingSL = new IDName();
        }
    }
    [DataContract]
    public class LANRERIAWebTDSInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Section;
        [DataMember]
        public double GrossAmount;
        [DataMember]
        public double Advance;
        [DataMember]
        public double NetAmount;
        [DataMember]
        public double TDSRate;
        [DataMember]
        public double TDSAmount;
        [DataMember]
        public double SurchargeRate;
        [DataMember]
        public double SurchargeAmount;
        [DataMember]
        public double CessRate;
        [DataMember]
        public double CessAmount;
        [DataMember]
        public double EDURate;
        [DataMember]
        public double EDUAmount;
        [DataMember]
        public double TotalTDS;
        [DataMember]
        public IDName TDSLedger;
        [DataMember]
        public IDName TDSSubLedger;
        [DataMember]
        public TDS_WCT_PF_Components WCT;
        [DataMember]
        public TDS_WCT_PF_Components ESI;
        [DataMember]
        public TDS_WCT_PF_Components PF;
        [DataMember(IsRequired = false)]
        public TDS_WCT_PF_Components CashDiscount;
        [DataMember(IsRequired = false)]
        public TDS_WCT_PF_Components CurrencyFluctuation;
        [DataMember(IsRequired = false)]
        public double TDSNetAmount;



        public LANRERIAWebTDSInfo()
        {
            Section = new IDName();
            TDSLedger = new IDName();
            TDSSubLedger = new IDName();
            WCT = new TDS_WCT_PF_Components();
            ESI = new TDS_WCT_PF_Components();
            PF = new TDS_WCT_PF_Components();
            CashDiscount = new TDS_WCT_PF_Components();
            CurrencyFluctuation = new TDS_WCT_PF_Components();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Re-creates any null reference, including the optional CashDiscount and
        /// CurrencyFluctuation blocks that a payload may omit.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Section == null)
                Section = new IDName();
            if (TDSLedger == null)
                TDSLedger = new IDName();
            if (TDSSubLedger == null)
                TDSSubLedger = new IDName();
            if (WCT == null)
                WCT = new TDS_WCT_PF_Components();
            if (ESI == null)
                ESI = new TDS_WCT_PF_Components();
            if (PF == null)
                PF = new TDS_WCT_PF_Components();
            if (CashDiscount == null)
                CashDiscount = new TDS_WCT_PF_Components();
            if (CurrencyFluctuation == null)
                CurrencyFluctuation = new TDS_WCT_PF_Components();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Rates are percentages. Example: GrossAmount 10000 and Advance 2000 give NetAmount 8000;
        /// TDSRate 2 gives TDSAmount 160; SurchargeRate 10 gives 16. With EDURate 2 and CessRate 1
        /// on the 176 total, EDUAmount is 3.52 rounded up to 4, and CessAmount is 1.76 rounded up
        /// to 2. TDSAmount and SurchargeAmount are not rounded. TotalTDS, TDSNetAmount,
        /// CashDiscount and CurrencyFluctuation are not set here.
        /// </summary>
        public void CaluclateNetAmount()
        {
            NetAmount             = GrossAmount - Advance;
            TDSAmount             = NetAmount * (TDSRate / 100.0);
            SurchargeAmount       = TDSAmount * (SurchargeRate / 100.0);
            double totadl = TDSAmount + SurchargeAmount;
            // Math.Ceiling rounds toward positive infinity, so a negative result such as -1.5
            // becomes -1 rather than -2.
            EDUAmount             = Math.Ceiling(totadl * EDURate / 100.0);
            CessAmount            = Math.Ceiling(totadl * CessRate / 100.0);
            // WCT, ESI and PF must be non-null here, so run SetDefaultValuesAndCleanData first on
            // deserialized data. For example, WCT.GrossAmount 5000 at Rate 1 gives Ded_Amount 50.
            WCT.Ded_Amount        = Math.Ceiling(WCT.GrossAmount * WCT.Rate / 100.0);
            ESI.Ded_Amount        = Math.Ceiling(ESI.GrossAmount * ESI.Rate / 100.0);
            PF.Ded_Amount         = Math.Ceiling(PF.GrossAmount * PF.Rate / 100.0);
        }
    }

}
