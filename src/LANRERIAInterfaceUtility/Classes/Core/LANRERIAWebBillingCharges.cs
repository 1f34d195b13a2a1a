/*
 * Holds the charge breakdown of a billing document or line (sale value, tax and cess, discounts,
 * ten miscellaneous charges, TCS, claimed, advance and retention amounts, bill totals) and
 * computes the dependent figures. Keyed accessors map each LANRERIAMiscCharges value to its amount
 * or percentage field, and the calculations read charges through them. CalculateTaxable evaluates
 * the billing setup's formula to set Taxable, then calls CalculateTaxAmount for tax and cess.
 * CalculateBillAmount adds non-inclusive charges to SaleValue and, for a header, applies
 * round-off, retention and advance to reach BillNetAmount, so Taxable and tax must be computed
 * before the bill.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebBillingCharges : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMember]
        public double SaleValue;
        [System.Runtime.Serialization.DataMember]
        public double AssessibleValue;
        [System.Runtime.Serialization.DataMember]
        public double Taxable;
        [System.Runtime.Serialization.DataMember]
        public double TaxAmount;
        /// <summary>
        /// The constructor creates this, and CalculateRetentionAdvance reads TaxCode.id, so it must
        /// stay non-null; SetDefaultValuesAndCleanData restores it if it is null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IDName TaxCode;
        /// <summary>
        /// A percentage, e.g. 18 for 18%: CalculateTaxAmount uses TaxRate / 100, and
        /// CalculateTaxable divides by 1 + TaxRate / 100 to back out inclusive tax.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double TaxRate;
        [System.Runtime.Serialization.DataMember]
        public double CessValue;
        /// <summary>
        /// Also a percentage; CalculateTaxAmount sets CessValue = Taxable * CessRate / 100, so
        /// Taxable 1000 and CessRate 1 give 10.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double CessRate;
        [System.Runtime.Serialization.DataMember]
        public IDName POSKittyType;
        [System.Runtime.Serialization.DataMember]
        public double CardDiscount;
        [System.Runtime.Serialization.DataMember]
        public double CardDiscountPercentage;
        [System.Runtime.Serialization.DataMember]
        public double PromDiscount1Percent;
        [System.Runtime.Serialization.DataMember]
        public double PromDiscount1;
        [System.Runtime.Serialization.DataMember]
        public double Discount1Percent;
        [System.Runtime.Serialization.DataMember]
        public double Discount1Value;
        [System.Runtime.Serialization.DataMember]
        public double Discount2Percent;
        [System.Runtime.Serialization.DataMember]
        public double Discount2Value;
        /// <summary>
        /// The ten miscellaneous charges each have a value and a percent field, reached by key
        /// through GetAmount/SetAmount and GetPercentage/SetPercentage.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double Misc1Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc2Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc3Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc4Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc5Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc6Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc7Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc8Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc9Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc10Value;
        [System.Runtime.Serialization.DataMember]
        public double Misc1Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc2Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc3Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc4Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc5Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc6Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc7Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc8Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc9Percent;
        [System.Runtime.Serialization.DataMember]
        public double Misc10Percent;
        [System.Runtime.Serialization.DataMember]
        public double TCSPercentage;
        [System.Runtime.Serialization.DataMember]
        public double TCSValue;
        /// <summary>
        /// Starting base of CalculateRetentionAdvance; dividing by ClaimedPercentage scales the
        /// claimed part up to a full amount.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double ClaimedAmount;
        [System.Runtime.Serialization.DataMember]
        public double ClaimedPercentage;
        /// <summary>
        /// Computed in CalculateRetentionAdvance from AdvancePercentage and then deducted from
        /// BillAmount to give BillNetAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double AdvanceAmount;
        [System.Runtime.Serialization.DataMember]
        public double AdvancePercentage;
        [System.Runtime.Serialization.DataMember]
        public double Retention1Amount;
        [System.Runtime.Serialization.DataMember]
        public double Retention1Per;
        [System.Runtime.Serialization.DataMember]
        public double Retention2Amount;
        [System.Runtime.Serialization.DataMember]
        public double Retention2Per;
        [System.Runtime.Serialization.DataMember]
        public double RetentionOther;
        [System.Runtime.Serialization.DataMember]
        public double RetentionOtherPer;
        /// <summary>
        /// Written by CalculateBillAmount before retentions are calculated, because
        /// CalculateRetentionAdvance can take its retention base from this value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double BillAmount;
        /// <summary>
        /// Holds rounded minus unrounded bill amount; it is updated only when CalculateBillAmount
        /// runs with HeaderCase and WithRoundOff, and it otherwise keeps its earlier value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double RoundOffValue;
        [System.Runtime.Serialization.DataMember]
        public double BillNetAmount;
        [System.Runtime.Serialization.DataMember]
        public double SGSTRate;
        [System.Runtime.Serialization.DataMember]
        public double SGSTAmount;
        [System.Runtime.Serialization.DataMember]
        public double CGSTRate;
        [System.Runtime.Serialization.DataMember]
        public double CGSTAmount;
        [System.Runtime.Serialization.DataMember]
        public double IGSTRate;
        [System.Runtime.Serialization.DataMember]
        public double IGSTAmount;

        /// <summary>
        /// Ensures both IDName members exist, so the code that reads their members does not meet
        /// null on a new object.
        /// </summary>
        public LANRERIAWebBillingCharges()
        {
            TaxCode = new IDName();
            POSKittyType = new IDName();
        }
        /// <summary>
        /// Copies through a JSON round trip in LANRERIAConvert rather than assigning fields, so
        /// nested IDName values are rebuilt from the text instead of shared by reference.
        /// </summary>
        public LANRERIAWebBillingCharges Clone()
        {
            return (LANRERIAWebBillingCharges)ObmeNia.LANRERIAConvert.JsonToClass(typeof(LANRERIAWebBillingCharges), LANRERIAConvert.ClassToJson(this));
        }
        /// <summary>
        /// Returns null in every case, so callers must check for null before enumerating the
        /// result.
        /// </summary>
        public Dictionary<LANRERIAControlNames, String> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Re-creates any IDName member that is null, for example after deserialization, so
        /// CalculateRetentionAdvance can read TaxCode.id.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (TaxCode == null) TaxCode = new IDName();
            if (POSKittyType == null) POSKittyType = new IDName();
        }
        /// <summary>
        /// Reports Success with an empty message for every master_type; no field is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #region Misc

        /// <summary>
        /// Maps a charge key to its amount field. TaxAmount, TCS, Cess, Assessible, RoundOff and
        /// Taxable also resolve here, and any other key gives 0. CalculateTaxable uses this to feed
        /// alias values into the formula, and the bill and retention totals use it to sum charges.
        /// </summary>
        public double GetAmount(LANRERIAMiscCharges key)
        {
            switch (key)
            {
                case LANRERIAMiscCharges.Misc1:
                    return Misc1Value;
                case LANRERIAMiscCharges.Misc2:
                    return Misc2Value;
                case LANRERIAMiscCharges.Misc3:
                    return Misc3Value;
                case LANRERIAMiscCharges.Misc4:
                    return Misc4Value;
                case LANRERIAMiscCharges.Misc5:
                    return Misc5Value;
                case LANRERIAMiscCharges.Misc6:
                    return Misc6Value;
                case LANRERIAMiscCharges.Misc7:
                    return Misc7Value;
                case LANRERIAMiscCharges.Misc8:
                    return Misc8Value;
                case LANRERIAMiscCharges.Misc9:
                    return Misc9Value;
                case LANRERIAMiscCharges.Misc10:
                    return Misc10Value;
                case LANRERIAMiscCharges.PromotionDiscount1:
                    return PromDiscount1;

                case LANRERIAMiscCharges.Discount1:
                    return Discount1Value;
                case LANRERIAMiscCharges.Discount2:
                    return Discount2Value;
                case LANRERIAMiscCharges.CardDiscount:
                    return CardDiscount;
                case LANRERIAMiscCharges.TaxAmount:
                    return TaxAmount;
                case LANRERIAMiscCharges.TCS:
                    return TCSValue;
                case LANRERIAMiscCharges.Assessible:
                    return AssessibleValue;
                case LANRERIAMiscCharges.RoundOff:
                    return RoundOffValue;
                case LANRERIAMiscCharges.Taxable:
                    return Taxable;
                case LANRERIAMiscCharges.Cess:
                    return CessValue;

                default:
                    return 0;
            }
        }
        /// <summary>
        /// Maps a key to its rate field. TaxAmount yields TaxRate and Cess yields CessRate;
        /// Assessible, RoundOff and Taxable have no percentage and fall to the default of 0.
        /// </summary>
        public double GetPercentage(LANRERIAMiscCharges key)
        {
            switch (key)
            {
                case LANRERIAMiscCharges.Misc1:
                    return Misc1Percent;
                case LANRERIAMiscCharges.Misc2:
                    return Misc2Percent;
                case LANRERIAMiscCharges.Misc3:
                    return Misc3Percent;
                case LANRERIAMiscCharges.Misc4:
                    return Misc4Percent;
                case LANRERIAMiscCharges.Misc5:
                    return Misc5Percent;
                case LANRERIAMiscCharges.Misc6:
                    return Misc6Percent;
                case LANRERIAMiscCharges.Misc7:
                    return Misc7Percent;
                case LANRERIAMiscCharges.Misc8:
                    return Misc8Percent;
                case LANRERIAMiscCharges.Misc9:
                    return Misc9Percent;
                case LANRERIAMiscCharges.Misc10:
                    return Misc10Percent;
                case LANRERIAMiscCharges.Discount1:
                    return Discount1Percent;
                case LANRERIAMiscCharges.Discount2:
                    return Discount2Percent;
                case LANRERIAMiscCharges.PromotionDiscount1:
                    return PromDiscount1Percent;
                case LANRERIAMiscCharges.CardDiscount:
                    return CardDiscountPercentage;
                case LANRERIAMiscCharges.TCS:
                    return TCSPercentage;
                case LANRERIAMiscCharges.TaxAmount:
                    return TaxRate;
                case LANRERIAMiscCharges.Cess:
                    return CessRate;

                default:
                    return 0;
            }
        }
        /// <summary>
        /// The mirror of GetAmount for the same keys; an unlisted key is ignored and nothing is
        /// written.
        /// </summary>
        public void SetAmount(LANRERIAMiscCharges key, double Value)
        {
            switch (key)
            {
                case LANRERIAMiscCharges.Misc1:
                    Misc1Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc2:
                    Misc2Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc3:
                    Misc3Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc4:
                    Misc4Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc5:
                    Misc5Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc6:
                    Misc6Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc7:
                    Misc7Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc8:
                    Misc8Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc9:
                    Misc9Value = Value;
                    break;
                case LANRERIAMiscCharges.Misc10:
                    Misc10Value = Value;
                    break;
                case LANRERIAMiscCharges.Discount1:
                    Discount1Value = Value;
                    break;
                case LANRERIAMiscCharges.Discount2:
                    Discount2Value = Value;
                    break;
                case LANRERIAMiscCharges.PromotionDiscount1:
                    PromDiscount1 = Value;
                    break;
                case LANRERIAMiscCharges.CardDiscount:
                    CardDiscount = Value;
                    break;
                case LANRERIAMiscCharges.TaxAmount:
                    TaxAmount = Value;
                    break;
                case LANRERIAMiscCharges.TCS:
                    TCSValue = Value;
                    break;
                case LANRERIAMiscCharges.Assessible:
                    AssessibleValue = Value;
                    break;
                case LANRERIAMiscCharges.RoundOff:
                    RoundOffValue = Value;
                    break;
                case LANRERIAMiscCharges.Taxable:
                    Taxable = Value;
                    break;
                case LANRERIAMiscCharges.Cess:
                    CessValue = Value;
                    break;
            }
        }

        /// <summary>
        /// Assessible, RoundOff and Taxable have no percentage field, so those keys change nothing;
        /// TaxAmount writes TaxRate and Cess writes CessRate.
        /// </summary>
        public void SetPercentage(LANRERIAMiscCharges key, double Value)
        {
            switch (key)
            {
                case LANRERIAMiscCharges.Misc1:
                    Misc1Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc2:
                    Misc2Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc3:
                    Misc3Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc4:
                    Misc4Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc5:
                    Misc5Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc6:
                    Misc6Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc7:
                    Misc7Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc8:
                    Misc8Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc9:
                    Misc9Percent = Value;
                    break;
                case LANRERIAMiscCharges.Misc10:
                    Misc10Percent = Value;
                    break;
                case LANRERIAMiscCharges.Discount1:
                    Discount1Percent = Value;
                    break;
                case LANRERIAMiscCharges.Discount2:
                    Discount2Percent = Value;
                    break;
                case LANRERIAMiscCharges.PromotionDiscount1:
                    PromDiscount1Percent = Value;
                    break;
                case LANRERIAMiscCharges.CardDiscount:
                    CardDiscountPercentage = Value;
                    break;
                case LANRERIAMiscCharges.TCS:
                    TCSPercentage = Value;
                        break;
                case LANRERIAMiscCharges.Cess:
                        CessRate = Value;
                        break;

                case LANRERIAMiscCharges.TaxAmount:
                     TaxRate = Value;
                    break;
            }
        }

        #endregion
        /// <summary>
        /// Copies only rates and percentages, plus CessValue, into info; other amounts such as
        /// TaxAmount, Taxable or BillAmount are not transferred.
        /// </summary>
        public void SetValueForSaveInDocumentExtin(LANRERIAInputFor_SaveInDocumentExtin info)
        {
            info.TaxRate = TaxRate;
            info.Misc1Percent = Misc1Percent;
            info.Misc2Percent = Misc2Percent;
            info.Misc3Percent = Misc3Percent;
            info.Misc4Percent = Misc4Percent;
            info.Misc5Percent = Misc5Percent;
            info.Misc6Percent = Misc6Percent;
            info.Misc7Percent = Misc7Percent;
            info.Misc8Percent = Misc8Percent;
            info.Misc9Percent = Misc9Percent;
            info.Misc10Percent = Misc10Percent;
            info.Discount1Percent = Discount1Percent;
            info.Discount2Percent = Discount2Percent;
            info.TCSPercentage = TCSPercentage;
            info.ClaimedPercentage = ClaimedPercentage;
            info.AdvancePercentage = AdvancePercentage;
            info.Retention1Per = Retention1Per;
            info.Retention2Per = Retention2Per;
            info.RetentionOtherPer = RetentionOtherPer;
            info.PromDiscount1Percent = PromDiscount1Percent;
            info.CardDiscountPercentage = CardDiscountPercentage;
            info.CessValue = CessValue;
        }

        #region Tax Calculation

        /// <summary>
        /// Adjusts an already-rounded amount by the parity of its last decimal digit: an even digit
        /// is kept, and an odd digit loses one unit in the last place. With 2 places, 12.34 stays
        /// 12.34 and 12.35 becomes 12.34. The returned value is derived from the input, not from
        /// the rounded fraction.
        /// </summary>
        private double RoundTaxAmount(double tax_amount, int decimal_points)
        {
            // Zero tax, zero places or a zero rounded fraction (next check) leave the amount
            // unchanged.
            if (tax_amount == 0 || decimal_points == 0) return tax_amount;
            // Math.Floor rounds toward negative infinity, so for -1.35 the whole part is -2 and
            // the fraction is 0.65.
            double whole_number = Math.Floor(tax_amount);
            double decimal_part = tax_amount - whole_number;
            decimal_part = Math.Round(decimal_part, decimal_points);
            if (decimal_part == 0) return tax_amount;

            // Turns the fraction into a count of last-place units, e.g. 0.35 at 2 places becomes
            // 35; the second Round absorbs floating error from the multiply.
            decimal_part = Math.Round(decimal_part * Math.Pow(10, decimal_points), decimal_points);
            if (decimal_part % 2 == 0)
            {
                return tax_amount;
            }
            else
            {
                // One unit in the last place, 0.01 for 2 places.
                double d = 1 / Math.Pow(10, decimal_points);

                tax_amount = tax_amount - d;
            }

            return tax_amount;
        }
        /// <summary>
        /// Needs Taxable and TaxRate to be set first; CalculateTaxable sets Taxable and calls this.
        /// </summary>
        public void CalculateTaxAmount(Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> DictBillingSetup)
        {

            // Without a TaxAmount setup row, tax is forced to 0 and CessValue is left as it was.
            if (!DictBillingSetup.ContainsKey(LANRERIAMiscCharges.TaxAmount))
            {
                TaxAmount = 0;
                return;
            }
            else
            {
                // Taxable * TaxRate / 100 is rounded with the RoundOff setting's hash code as the
                // place count, then parity-adjusted. For example, Taxable 1000 at 18 gives 180,
                // which has no fraction and stays 180.
                TaxAmount = (RoundTaxAmount((LANRERIAConvert.ToLANRERIARound((Taxable * TaxRate / 100), DictBillingSetup[LANRERIAMiscCharges.TaxAmount].RoundOff.GetHashCode())), DictBillingSetup[LANRERIAMiscCharges.TaxAmount].RoundOff.GetHashCode()));
                // Cess is recalculated only when a Cess row exists, from the same Taxable, and is
                // not rounded.
                if (DictBillingSetup.ContainsKey(LANRERIAMiscCharges.Cess))
                {
                    CessValue = Taxable * (CessRate / 100);
                }
            }
        }
        /// <summary>
        /// Returns before CalculateTaxAmount when there is no TaxAmount row, so in that case
        /// TaxAmount and CessValue keep their previous values while Taxable becomes 0.
        /// </summary>
        public void CalculateTaxable(Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> DictBillingSetup, LANRERIAMenuMaster VType, InvoiceType InvType, double ConversionRate, double DocQty, double PackQty, double GPackQty, double Amount, double MRP, double Progressive, LANRERIAYesNo DocumentSetup_PaymentTermsBasedPartialInvoicing, LANRERIAYesNo DocumentSetup_TaxCodeOverrideApplicable)
        {
            if (!DictBillingSetup.ContainsKey(LANRERIAMiscCharges.TaxAmount))
            {
                Taxable = 0;
                return;
            }
            // A zero rate would zero the taxable value in the multiply below, so it is treated as
            // 1.
            if (ConversionRate == 0) ConversionRate = 1;
            // Names that the setup formula can reference. SV and IV both carry Amount, and every
            // other alias maps to a quantity or MRP.
            Dictionary<String, Double> aliases = new Dictionary<String, Double>();
            aliases.Add("SQ", DocQty);
            aliases.Add("PQ", PackQty);
            aliases.Add("GQ", GPackQty);
            aliases.Add("SV", Amount);

            aliases.Add("IV", Amount);
            aliases.Add("MV", MRP);
            double TotalSubTax = 0, _Taxable = 0;

            // Each setup row with an alias contributes its current charge amount. Dictionary.Add
            // throws if that alias repeats one already present, including the six fixed names.
            foreach (LANRERIAMiscCharges amountControl in DictBillingSetup.Keys)
            {
                if (DictBillingSetup[amountControl].Alias != null)
                    aliases.Add(DictBillingSetup[amountControl].Alias, GetAmount(amountControl));
            }
            // Evaluates the TaxAmount row's Calculation expression against the alias values and
            // converts the result to double.
            TotalSubTax = ObmeNia.LANRERIAConvert.ToDouble(LANRERIAApplicationMethod.StringEvaluation(DictBillingSetup[LANRERIAMiscCharges.TaxAmount].Calculation, aliases));
            _Taxable = 0;
            // For tax included in the rate, the base is backed out, e.g. 1180 at TaxRate 18 gives
            // 1180 / 1.18 = 1000.
            if (DictBillingSetup[LANRERIAMiscCharges.TaxAmount].InclusiveInRate)
                _Taxable = TotalSubTax / (1 + (TaxRate / 100));
            else
                _Taxable = TotalSubTax;
            _Taxable = (ObmeNia.LANRERIAConvert.ToLANRERIARound(_Taxable, DictBillingSetup[LANRERIAMiscCharges.TaxAmount].RoundOff.GetHashCode()));

            // For payment-term partial invoicing of goods, only Progressive percent is taxable,
            // e.g. 1000 at 40 gives 400.
            if (DocumentSetup_PaymentTermsBasedPartialInvoicing == LANRERIAYesNo.Yes && InvType == InvoiceType.Goods)
            _Taxable = _Taxable * Progressive / 100 ;

            // Applies the conversion rate and rounds with the RateDecimal setting's hash code as
            // the place count; 400 at rate 2 gives 800.
            _Taxable = LANRERIAConvert.ToLANRERIARound(_Taxable * ConversionRate, DictBillingSetup[LANRERIAMiscCharges.TaxAmount].RateDecimal.GetHashCode());
            // Stores the magnitude only, so a negative formula result still yields a non-negative
            // Taxable.
            _Taxable = 1.0 * Math.Abs(_Taxable);
            Taxable = _Taxable;
            // Tax and cess are recomputed from the new Taxable every time this path completes.
            CalculateTaxAmount(DictBillingSetup);

        }

        /// <summary>
        /// Starts from SaleValue and adds each charge whose setup row is not inclusive in rate. For
        /// example, SaleValue 1000, TaxAmount 180 and Misc1 50 give 1230. Discounts are added as
        /// stored, so their sign decides whether they raise or lower the bill. Taxable and tax must
        /// already be calculated.
        /// </summary>
        public void CalculateBillAmount( Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> DictBillingSetup, LANRERIAMenuMaster VType, InvoiceType InvType, LANRERIASalePurchaseType SalePurchaseType, int GSTType, LANRERIATaxMappingBasedOn SalesTaxCodeMappingBasedOn,  double ConversionRate, bool WithRoundOff, LANRERIARoundOffOption DocumentSetup_RoundOffOption, LANRERIAYesNo DocumentSetup_PaymentTermsBasedPartialInvoicing, DateTime GSTEffectiveFrom,bool HeaderCase)
        {
            double _BillAmount = this.SaleValue;

            foreach (LANRERIAMiscCharges amountControl in DictBillingSetup.Keys)
            {
                // These are bases or results rather than charges, and Cess is added together with
                // the tax below, so counting them here would double it.
                if (amountControl == LANRERIAMiscCharges.Taxable || amountControl == LANRERIAMiscCharges.Assessible || amountControl == LANRERIAMiscCharges.RoundOff || amountControl == LANRERIAMiscCharges.Cess) continue;
                if (amountControl == LANRERIAMiscCharges.TaxAmount)
                {
                    if (!DictBillingSetup[amountControl].InclusiveInRate)
                    {
                        if (SalePurchaseType == LANRERIASalePurchaseType.Purchase)
                        {
                            // Import and reverse-charge purchases leave tax out of the bill, as do
                            // non-bonded export sales below; GSTType is compared with the enum
                            // hash codes.
                            if (GSTType == PurchaseGSTType.Import.GetHashCode() || GSTType == PurchaseGSTType.ReverseCharges.GetHashCode()) continue;
                        }
                        else if (SalePurchaseType == LANRERIASalePurchaseType.Sales)
                        {
                            if (GSTType == SalesGSTType.ExportNonBonded.GetHashCode()) continue;
                        }
                        if (ConversionRate == 0) ConversionRate = 1;
                        // Tax was computed on Taxable after it was multiplied by ConversionRate,
                        // so dividing brings tax and cess back to SaleValue's units, e.g. 360 at
                        // rate 2 adds 180.
                        _BillAmount = _BillAmount + (this.TaxAmount / ConversionRate);
                        _BillAmount = _BillAmount + (this.CessValue / ConversionRate);
                    }

                }
                else
                {
                    if (!DictBillingSetup[amountControl].InclusiveInRate)
                        _BillAmount = _BillAmount + GetAmount(amountControl);
                }
            }

          
            // Only the header applies round-off, retention and advance. Line calls set BillAmount
            // alone.
            if (HeaderCase)
            {
             
                if (WithRoundOff)
                {
                    
                    double RoundOffValue = 0;
                    double OldBillAmount = _BillAmount;
                    _BillAmount = LANRERIAConvert.ToRoundOff(_BillAmount, DocumentSetup_RoundOffOption);


                    // Rounded minus original; if ToRoundOff turns 1230.40 into 1230, RoundOffValue
                    // becomes -0.40.
                    RoundOffValue = _BillAmount - OldBillAmount;
                    this.RoundOffValue = RoundOffValue;
                }

            }
            this.BillAmount = _BillAmount;
            if (HeaderCase)
            {
                // Must follow the BillAmount assignment, since retentions may be taken as a
                // percent of BillAmount.
                CalculateRetentionAdvance(DictBillingSetup, VType, InvType, SalesTaxCodeMappingBasedOn, DocumentSetup_PaymentTermsBasedPartialInvoicing, GSTEffectiveFrom);
                 // Retentions and advance are subtracted even when CalculateRetentionAdvance
                 // returned early, in which case the values already on the object are used. For
                 // example, 1230 - 61.5 - 0 - 0 - 100 = 1068.5.
                 BillNetAmount = BillAmount - Retention1Amount - Retention2Amount - RetentionOther - AdvanceAmount;
             
             
            }
        }
        /// <summary>
        /// Runs only for non-goods invoices of the listed voucher types with partial invoicing
        /// enabled; otherwise the advance and retention fields are not touched.
        /// </summary>
        private void CalculateRetentionAdvance(Dictionary<LANRERIAMiscCharges, FCANBillingSetupRow> DictBillingSetup, LANRERIAMenuMaster VType, InvoiceType InvType,  LANRERIATaxMappingBasedOn SalesTaxCodeMappingBasedOn, LANRERIAYesNo DocumentSetup_PaymentTermsBasedPartialInvoicing, DateTime GSTEffectiveFrom)
        {
            if (InvType == InvoiceType.Goods) return;
            switch (VType)
            {
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_CommercialInvoice_Export:
                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                case LANRERIAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteCumGRN:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                    break;
                default:
                    return;
            }
          
            if (DocumentSetup_PaymentTermsBasedPartialInvoicing == LANRERIAYesNo.No) return;

          
            // The base is ClaimedAmount plus tax when the voucher is a purchase type and TaxCode
            // has a non-empty id, plus each other charge whose row has SeperateLedger No. Unlike
            // the bill total, no keys are skipped here, so Taxable, Assessible, RoundOff and Cess
            // amounts count as well.
            double _CalculationAmount = this.ClaimedAmount;
            foreach (LANRERIAMiscCharges amountControl in DictBillingSetup.Keys)
            {
                if (amountControl == LANRERIAMiscCharges.TaxAmount)
                {
                    if (VType == LANRERIAMenuMaster.Et_PurchaseInvoice || VType == LANRERIAMenuMaster.Et_PurchaseCreditNoteCumGRN ||
                        VType == LANRERIAMenuMaster.Et_PurchaseGRN || VType == LANRERIAMenuMaster.Et_PurchaseGRNReturn ||
                        VType == LANRERIAMenuMaster.Et_GRNCumDispatch || VType == LANRERIAMenuMaster.Et_ReceivedOnApproval || VType == LANRERIAMenuMaster.Et_ApprovalReturnBack)
                    {
                        if (LANRERIAConvert.ToGuid(TaxCode.id) != Guid.Empty)
                        {
                            _CalculationAmount = _CalculationAmount + TaxAmount;
                        }
                    }
                }
                else
                {
                    if(DictBillingSetup[amountControl].SeperateLedger == LANRERIAYesNo.No)
                        _CalculationAmount = _CalculationAmount + GetAmount(amountControl);
                }
            }

            // A full advance with nothing claimed makes the whole SaleValue the advance and zeroes
            // the base, so base-driven retentions come out 0.
            if (ClaimedPercentage == 0 && AdvancePercentage == 100)
            {
                _CalculationAmount = 0;
                AdvanceAmount = SaleValue;
            }
            else
            {
                // Scales the claimed base to 100%, e.g. 400 at ClaimedPercentage 40 gives 1000,
                // and AdvancePercentage 10 then gives 100. A zero percentage yields a base of 0
                // instead of dividing by zero.
                _CalculationAmount = ClaimedPercentage == 0 ? 0 : (_CalculationAmount * 100 / ClaimedPercentage);
                AdvanceAmount = (_CalculationAmount * AdvancePercentage / 100);
            }
            // When the mapping is not SHIPTO and the GSTEffectiveFrom month number is 7,
            // retentions are taken from BillAmount (1230 at Retention1Per 5 gives 61.5); otherwise
            // they are taken from the scaled base.
            if (SalesTaxCodeMappingBasedOn != LANRERIATaxMappingBasedOn.SHIPTO && GSTEffectiveFrom.Month == 7)
            {
                Retention1Amount = (BillAmount * Retention1Per / 100);
                Retention2Amount = (BillAmount * Retention2Per / 100);
                RetentionOther = (BillAmount * RetentionOtherPer / 100);
            }
            else
            {
                Retention1Amount = (_CalculationAmount * Retention1Per / 100);
                Retention2Amount = (_CalculationAmount * Retention2Per / 100);
                RetentionOther = (_CalculationAmount * RetentionOtherPer / 100);
            }
        }
        #endregion
    }
}
