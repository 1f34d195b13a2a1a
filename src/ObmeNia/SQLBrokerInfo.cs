/*
 * Data contracts exchanged by web service calls for rate masters, tax codes, specifications, sales
 * targets and quality parameters, plus small detail rows and request inputs. The master classes
 * derive from TORLANIAWebClass and share one method pattern: GetControlValues,
 * SetDefaultValuesAndCleanData to replace null members, IsValid to check the name, and InputFor_
 * helpers that build numbering and authorization inputs from CommonInfo. IsValid reads
 * CommonInfo.Name without a null check, so the null-filling step or the constructor must run
 * before it. The target filter turns comma-separated ID strings into SQL "And ... in (...)"
 * clauses.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    #region Item

    #region LANRERIAWebRateDetailInfo

    /// <summary>
    /// One row of a rate master's RateDetail list. It carries item, sub item, group, sub group and
    /// UPC references with their codes, plus rate, MRP, miscellaneous and discount figures. The
    /// class has no methods, so any rule on these values lives outside it.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebRateDetailInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Item;

        [System.Runtime.Serialization.DataMember]
        public IDName SubItem;

        [System.Runtime.Serialization.DataMember]
        public IDName SubGroup;

        [System.Runtime.Serialization.DataMember]
        public IDName Group;

        [System.Runtime.Serialization.DataMember]
        public IDName UPC;

        /// <summary>
        /// Creates every IDName member so code filling a row can write into them without a null
        /// check. The string fields stay null and every double starts at 0. A data contract
        /// serializer does not run this constructor, so a row read from a request can still hold
        /// null references.
        /// </summary>
        public LANRERIAWebRateDetailInfo()
        {
            Item = new IDName();
            SubItem = new IDName();
            SubGroup = new IDName();
            Group = new IDName();
            UPC = new IDName();
        }

        [System.Runtime.Serialization.DataMember]
        public string ItemCode;

        [System.Runtime.Serialization.DataMember]
        public string ItemMappingCode;

        [System.Runtime.Serialization.DataMember]
        public string ItemType;

        [System.Runtime.Serialization.DataMember]
        public string SubGroupCode;

        [System.Runtime.Serialization.DataMember]
        public string GroupCode;

        [System.Runtime.Serialization.DataMember]
        public string SubItemCode;

        [System.Runtime.Serialization.DataMember]
        public string SubItemMappingCode;

        /// <summary>
        /// CorrectionRate is serialized beside CorrectionFactorBasedOn; nothing in this class links
        /// the two or derives one from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double CorrectionRate;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAItemPropertyCorrectionFactorBasedOn CorrectionFactorBasedOn;

        [System.Runtime.Serialization.DataMember]
        public double Rate;

        [System.Runtime.Serialization.DataMember]
        public double MRP;

        [System.Runtime.Serialization.DataMember]
        public double Misc1;

        [System.Runtime.Serialization.DataMember]
        public double Misc2;

        [System.Runtime.Serialization.DataMember]
        public double Misc3;

        [System.Runtime.Serialization.DataMember]
        public double Misc4;

        [System.Runtime.Serialization.DataMember]
        public double Misc5;

        [System.Runtime.Serialization.DataMember]
        public double Misc6;

        [System.Runtime.Serialization.DataMember]
        public double Misc7;

        [System.Runtime.Serialization.DataMember]
        public double Misc8;

        [System.Runtime.Serialization.DataMember]
        public double Misc9;

        [System.Runtime.Serialization.DataMember]
        public double Misc10;

        [System.Runtime.Serialization.DataMember]
        public double Discount1;

        [System.Runtime.Serialization.DataMember]
        public double Discount2;

        [System.Runtime.Serialization.DataMember]
        public double PromotionDiscount1;

        [System.Runtime.Serialization.DataMember]
        public double CardDiscount;

        [System.Runtime.Serialization.DataMember]
        public double MiscRate;

        [System.Runtime.Serialization.DataMember]
        public double MarginalRate;

        [System.Runtime.Serialization.DataMember]
        public double TCS;

        [System.Runtime.Serialization.DataMember]
        public double MinRate; // used to receve data in web services (filter)
    }
    #endregion
    #endregion

    #region Rate

    #region LANRERIAWebInputForItemLevelMapping

    /// <summary>
    /// Input contract with no constructor. Every string stays null and ItemLevel keeps its enum
    /// default until set, so readers must allow for null ID lists.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebInputForItemLevelMapping
    {
        [System.Runtime.Serialization.DataMember]
        public string ItemIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemSubGroupIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemGroupIDs;

        [System.Runtime.Serialization.DataMember]
        public string BranchWarehouseID;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAItemLevel ItemLevel;
    }
    #endregion

    #region LANRERIAWebInputForBillOutstanding

    /// <summary>
    /// Request shape that holds voucher, party, cheque and currency keys as plain strings. VType
    /// and LineDebitCredit are enums, so an absent value arrives as the enum default rather than
    /// null.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebInputForBillOutstanding
    {
        [System.Runtime.Serialization.DataMember]
        public LANRERIAMenuMaster VType;

        [System.Runtime.Serialization.DataMember]
        public string BranchID;

        [System.Runtime.Serialization.DataMember]
        public string DivisionID;

        [System.Runtime.Serialization.DataMember]
        public string PartyID;

        [System.Runtime.Serialization.DataMember]
        public string SubPartyID;

        [System.Runtime.Serialization.DataMember]
        public string ChequeNo;

        [System.Runtime.Serialization.DataMember]
        public string BankName;

        [System.Runtime.Serialization.DataMember]
        public string VoucherID;

        [System.Runtime.Serialization.DataMember]
        public LANRERIADebitCreditMode LineDebitCredit;

        [System.Runtime.Serialization.DataMember]
        public string CurrencyID;
    } 
    #endregion

    /// <summary>
    /// Input with no constructor: PartyIDs may be null, and SubPartyWise defaults to false when the
    /// request omits it.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebInputForLatestBPBillingChargesRate
    {
        [System.Runtime.Serialization.DataMember]
        public LANRERIAMenuMaster MasterType;

        [System.Runtime.Serialization.DataMember]
        public string ValidUpto;

        [System.Runtime.Serialization.DataMember]
        public bool SubPartyWise;

        [System.Runtime.Serialization.DataMember]
        public string PartyIDs;
    }

    /// <summary>
    /// Reuses the nested filter type of LANRERIAWebRateMasterInfo, so this input and the stored
    /// rate master share one filter shape.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebInputForLatestRateMaster
    {
        [System.Runtime.Serialization.DataMember]
        public LANRERIAMenuMaster MasterType;

        [System.Runtime.Serialization.DataMember]
        public string ValidUpto;

        [System.Runtime.Serialization.DataMember]
        public RateOthers RateOption;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAItemLevel ItemLevel;

        [System.Runtime.Serialization.DataMember]
        public IDName PriceCategory;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebRateMasterInfo.LANRERIAWebRateMasterFilter FilterInfo;

        public LANRERIAWebInputForLatestRateMaster()
        {
            // Only the two reference members are created here. MasterType, RateOption and
            // ItemLevel are enums, and ValidUpto stays null. A deserialized instance skips this
            // constructor and can still carry a null PriceCategory or FilterInfo.
            PriceCategory = new IDName();
            FilterInfo = new LANRERIAWebRateMasterInfo.LANRERIAWebRateMasterFilter();
        }
    }
    #endregion

    #region LANRERIAWebRateMasterInfo

    /// <summary>
    /// Rate master record with header data in CommonInfo, a price category, a validity range held
    /// as strings, a currency, a branch or party mapping, an item filter and the detail rows. Its
    /// methods fill nulls, validate the name, and derive numbering and authorization inputs from
    /// the header.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebRateMasterInfo : TORLANIAWebClass
    {
        #region "Declaration"

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMember]
        public IDName PriceCategory;

        /// <summary>
        /// EffectiveFrom and ValidUpto are plain strings. This class does no parsing and no order
        /// check between them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string EffectiveFrom;

        [System.Runtime.Serialization.DataMember]
        public string ValidUpto;

        [System.Runtime.Serialization.DataMember]
        public RateOthers RateOption;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAItemLevel ItemLevel;

        [System.Runtime.Serialization.DataMember]
        public IDName Currency;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebRateMasterMapping MappingInfo;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebRateMasterFilter FilterInfo;

        /// <summary>
        /// SetDefaultValuesAndCleanData null-checks only the list itself, so null entries inside
        /// RateDetail pass through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<LANRERIAWebRateDetailInfo> RateDetail;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Builds every reference member so a fresh instance can be filled field by field.
        /// RateOption and ItemLevel keep their enum defaults, and the date strings stay null.
        /// </summary>
        public LANRERIAWebRateMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            PriceCategory = new IDName();
            Currency = new IDName();
            MappingInfo = new LANRERIAWebRateMasterMapping();
            FilterInfo = new LANRERIAWebRateMasterFilter();
            RateDetail = new List<LANRERIAWebRateDetailInfo>();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// States whether the rate applies per branch and per party, and lists the IDs for each.
        /// The flags and the ID strings are separate fields, so a true flag with a null list is not
        /// rejected here.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class LANRERIAWebRateMasterMapping
        {
            [System.Runtime.Serialization.DataMember]
            public bool BranchWise;

            [System.Runtime.Serialization.DataMember]
            public bool PartyWise;

            [System.Runtime.Serialization.DataMember]
            public string PartyIDs;

            [System.Runtime.Serialization.DataMember]
            public string BranchIDs;
        }

        /// <summary>
        /// Narrows the items covered by ID lists held as strings. There is no constructor, so every
        /// list starts null until set.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class LANRERIAWebRateMasterFilter
        {
            [System.Runtime.Serialization.DataMember]
            public string ItemIDs;

            [System.Runtime.Serialization.DataMember]
            public string SubGroupIDs;

            [System.Runtime.Serialization.DataMember]
            public string GroupIDs;

            [System.Runtime.Serialization.DataMember]
            public string BrandIDs;

            [System.Runtime.Serialization.DataMember]
            public string ItemTypeIDs;
        }

        /// <summary>
        /// Returns a dictionary of LANRERIAControlNames and corresponding values
        /// </summary>
        /// <returns></returns>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // no need to override this function for MetaData because there will no Flex fields added by the Customer

            return null;
        }

        /// <summary>
        /// "Use in Save before cleanup old data from relation objects"
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // A data contract serializer skips the constructor, so members missing from the
            // request arrive null. Each check below replaces a null with a fresh empty object and
            // leaves existing values untouched.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            // The null check above must come first, because a request without a header would
            // otherwise throw a NullReferenceException on this call.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (PriceCategory == null)
            {
                PriceCategory = new IDName();
            }

            if (Currency == null)
            {
                Currency = new IDName();
            }

            if (MappingInfo == null)
            {
                MappingInfo = new LANRERIAWebRateMasterMapping();
            }

            if (FilterInfo == null)
            {
                FilterInfo = new LANRERIAWebRateMasterFilter();
            }

            // An empty list is created instead of leaving null, so later loops over RateDetail see
            // zero rows rather than failing.
            if (RateDetail == null)
            {
                RateDetail = new List<LANRERIAWebRateDetailInfo>();
            }
        }

        /// <summary>
        /// Checks only that CommonInfo.Name is not null, empty or whitespace; a name made of spaces
        /// counts as blank. CommonInfo is dereferenced directly, so SetDefaultValuesAndCleanData or
        /// the constructor must have run first.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            // Success carries an empty message. The only rule returns at once on failure, so at
            // most one error comes back.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            // Numbering input comes entirely from the header; no rate-specific field takes part.
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Builds authorization input from the header. The nested member initializers write
            // into the existing Department and Project objects rather than creating new ones, so
            // both must be non-null after the constructor call or this line throws. The remark is
            // then cleared and the current level is set to 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        #endregion
    }
    #endregion

    #region LANRERIAWebProcessRateDetailInfo

    /// <summary>
    /// Pairs a party with a rate and a flag. Party is created up front so it can be filled
    /// directly, and the bool defaults to false.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebProcessRateDetailInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Party;

        [System.Runtime.Serialization.DataMember]
        public double Rate;

        [System.Runtime.Serialization.DataMember]
        public bool ConsumableInclusive;

        public LANRERIAWebProcessRateDetailInfo()
        {
            Party = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebCurrencyConversionRateInfo

    /// <summary>
    /// Conversion rate for one currency. Rate starts at 0, and nothing here rejects a zero or
    /// negative value.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebCurrencyConversionRateInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Currency;

        [System.Runtime.Serialization.DataMember]
        public double Rate;

        public LANRERIAWebCurrencyConversionRateInfo()
        {
            Currency = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebDepreciationRateDetailInfo 

    /// <summary>
    /// Ledger-level rates under four headings. Each double is held as given with no range check,
    /// and GL is created up front.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebDepreciationRateDetailInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName GL;

        [System.Runtime.Serialization.DataMember]
        public double IT_SLM;

        [System.Runtime.Serialization.DataMember]
        public double IT_WDM;

        [System.Runtime.Serialization.DataMember]
        public double CA_SLM;

        [System.Runtime.Serialization.DataMember]
        public double CA_WDM;

        public LANRERIAWebDepreciationRateDetailInfo()
        {
            GL = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebItemPropertyCorrectionRateDetailInfo

    /// <summary>
    /// One correction factor with its rate. The factor reference is created in the constructor, and
    /// Rate starts at 0.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebItemPropertyCorrectionRateDetailInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName CorrectionFactor;

        [System.Runtime.Serialization.DataMember]
        public double Rate;

        public LANRERIAWebItemPropertyCorrectionRateDetailInfo()
        {
            CorrectionFactor = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebPartyDailySalesLimitDetailInfo

    /// <summary>
    /// One party's sales figure. Party is created up front, and Sales starts at 0 with no limit
    /// check here.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebPartyDailySalesLimitDetailInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Party;

        [System.Runtime.Serialization.DataMember]
        public double Sales;

        public LANRERIAWebPartyDailySalesLimitDetailInfo()
        {
            Party = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebPrintingPressCartageRateDetailInfo

    /// <summary>
    /// Rate for one press. The press reference is created in the constructor so it can be filled
    /// without a null check.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebPrintingPressCartageRateDetailInfo
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Press;

        [System.Runtime.Serialization.DataMember]
        public double Rate;

        public LANRERIAWebPrintingPressCartageRateDetailInfo()
        {
            Press = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebTaxCodeMasterCalculationDetail

    /// <summary>
    /// Tax calculation for one division. Calculation is kept as raw text and is not parsed in this
    /// class, and ApplicableIn keeps its enum default until set.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebTaxCodeMasterCalculationDetail
    {
        [System.Runtime.Serialization.DataMember]
        public IDName Division;

        [System.Runtime.Serialization.DataMember]
        public string Calculation;   // eg. Sum(PivotItem1+PivotItem2) -> seperated using '+'

        [System.Runtime.Serialization.DataMember]
        public LANRERIABillSetupDocumentType ApplicableIn;

        public LANRERIAWebTaxCodeMasterCalculationDetail()
        {
            Division = new IDName();
        }
    }
    #endregion

    #region LANRERIAWebTaxCodeMasterInfo

    /// <summary>
    /// Tax code master made of a header in CommonInfo, a tax type, four rates and eighteen ledger
    /// references. The references are GL and SL pairs for input, output and reverse charge under
    /// CGST, SGST and IGST.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebTaxCodeMasterInfo : TORLANIAWebClass
    {
        #region "Declaration"

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMember]
        public LANRERIATaxType TaxType;

        /// <summary>
        /// TaxRate, CGST_Rate, SGST_Rate and BondedExpHouseRate are separate doubles. Nothing here
        /// computes or checks a sum or split between them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double TaxRate;

        [System.Runtime.Serialization.DataMember]
        public double CGST_Rate;

        [System.Runtime.Serialization.DataMember]
        public double SGST_Rate;

        [System.Runtime.Serialization.DataMember]
        public double BondedExpHouseRate;

        [System.Runtime.Serialization.DataMember]
        public IDName InputCGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName InputCGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName InputSGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName InputSGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName InputIGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName InputIGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName OutputCGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName OutputCGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName OutputSGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName OutputSGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName OutputIGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName OutputIGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName RevChargeCGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName RevChargeCGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName RevChargeSGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName RevChargeSGST_SL;

        [System.Runtime.Serialization.DataMember]
        public IDName RevChargeIGST_GL;

        [System.Runtime.Serialization.DataMember]
        public IDName RevChargeIGST_SL;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Creates all eighteen ledger references so each can be filled without null checks.
        /// TaxType keeps its enum default, and every rate starts at 0.
        /// </summary>
        public LANRERIAWebTaxCodeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();

            InputCGST_GL = new IDName();
            InputCGST_SL = new IDName();
            InputSGST_GL = new IDName();
            InputSGST_SL = new IDName();
            InputIGST_GL = new IDName();
            InputIGST_SL = new IDName();

            OutputCGST_GL = new IDName();
            OutputCGST_SL = new IDName();
            OutputSGST_GL = new IDName();
            OutputSGST_SL = new IDName();
            OutputIGST_GL = new IDName();
            OutputIGST_SL = new IDName();

            RevChargeCGST_GL = new IDName();
            RevChargeCGST_SL = new IDName();
            RevChargeSGST_GL = new IDName();
            RevChargeSGST_SL = new IDName();
            RevChargeIGST_GL = new IDName();
            RevChargeIGST_SL = new IDName();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Returns a dictionary of LANRERIAControlNames and corresponding values
        /// </summary>
        /// <returns></returns>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // no need to override this function for MetaData because there will no Flex fields added by the Customer

            return null;
        }

        /// <summary>
        /// "Use in Save before cleanup old data from relation objects"
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Same null-fill sequence as the other masters: the header first, then each of the
            // eighteen ledger references in constructor order, keeping any that already exist.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            // Runs only after the null check above, so a request without a header gets a fresh one
            // instead of throwing here.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (InputCGST_GL == null)
            {
                InputCGST_GL = new IDName();
            }

            if (InputCGST_SL == null)
            {
                InputCGST_SL = new IDName();
            }

            if (InputSGST_GL == null)
            {
                InputSGST_GL = new IDName();
            }

            if (InputSGST_SL == null)
            {
                InputSGST_SL = new IDName();
            }

            if (InputIGST_GL == null)
            {
                InputIGST_GL = new IDName();
            }

            if (InputIGST_SL == null)
            {
                InputIGST_SL = new IDName();
            }

            if (OutputCGST_GL == null)
            {
                OutputCGST_GL = new IDName();
            }

            if (OutputCGST_SL == null)
            {
                OutputCGST_SL = new IDName();
            }

            if (OutputSGST_GL == null)
            {
                OutputSGST_GL = new IDName();
            }

            if (OutputSGST_SL == null)
            {
                OutputSGST_SL = new IDName();
            }

            if (OutputIGST_GL == null)
            {
                OutputIGST_GL = new IDName();
            }

            if (OutputIGST_SL == null)
            {
                OutputIGST_SL = new IDName();
            }

            if (RevChargeCGST_GL == null)
            {
                RevChargeCGST_GL = new IDName();
            }

            if (RevChargeCGST_SL == null)
            {
                RevChargeCGST_SL = new IDName();
            }

            if (RevChargeSGST_GL == null)
            {
                RevChargeSGST_GL = new IDName();
            }

            if (RevChargeSGST_SL == null)
            {
                RevChargeSGST_SL = new IDName();
            }

            if (RevChargeIGST_GL == null)
            {
                RevChargeIGST_GL = new IDName();
            }

            if (RevChargeIGST_SL == null)
            {
                RevChargeIGST_SL = new IDName();
            }
        }

        /// <summary>
        /// Only the name is validated. Tax type, rates and ledgers can all be empty and still
        /// return success, and CommonInfo must be non-null before the call.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Same authorization input as the rate master: the header is passed in, the Department
            // and Project ids are blanked in their existing objects, the remark is cleared and the
            // level is set to 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        #endregion
    }
    #endregion

    #region LANRERIAWebSpecificationMasterInfo

    /// <summary>
    /// Specification master that links a description to a specification type, an item and an
    /// operation, each held as an IDName. It follows the same method pattern as the rate master.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebSpecificationMasterInfo : TORLANIAWebClass
    {
        #region "Declaration"

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMember]
        public string Description;

        [System.Runtime.Serialization.DataMember]
        public IDName SpecificationType;

        [System.Runtime.Serialization.DataMember]
        public IDName Item;

        [System.Runtime.Serialization.DataMember]
        public IDName Operation;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Creates the header and the three references. Description stays null until set.
        /// </summary>
        public LANRERIAWebSpecificationMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            SpecificationType = new IDName();
            Item = new IDName();
            Operation = new IDName();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Returns a dictionary of LANRERIAControlNames and corresponding values
        /// </summary>
        /// <returns></returns>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // no need to override this function for MetaData because there will no Flex fields added by the Customer

            return null;
        }

        /// <summary>
        /// "Use in Save before cleanup old data from relation objects"
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Creates the header before calling its clean-up, then fills each null reference with
            // an empty one.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (SpecificationType == null)
            {
                SpecificationType = new IDName();
            }

            if (Item == null)
            {
                Item = new IDName();
            }

            if (Operation == null)
            {
                Operation = new IDName();
            }
        }

        /// <summary>
        /// Description and the three references are not checked, so a record with only a name
        /// passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            // Numbering input is delegated entirely to the header.
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        #endregion
    }
    #endregion 

    #region "LANRERIAWebTargetTemplate"

    /// <summary>
    /// Filter for target data. GetCrit turns each comma-separated ID string into one SQL condition.
    /// GetCrit does not read TemplateID, ForYear, FromDate or ToDate, so any limit those fields set
    /// is not part of its output.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebTargetFilter
    {
        [System.Runtime.Serialization.DataMember]
        public string TemplateID;

        [System.Runtime.Serialization.DataMember]
        public string BranchIDs;

        [System.Runtime.Serialization.DataMember]
        public string AreaIDs;

        [System.Runtime.Serialization.DataMember]
        public string PartyCategoryIDs;

        [System.Runtime.Serialization.DataMember]
        public string PartyIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemMainGroupIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemGroupIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemSubGroupIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemIDs;

        [System.Runtime.Serialization.DataMember]
        public string SalesmanIDs;

        [System.Runtime.Serialization.DataMember]
        public string ItemCategoryIDs;

        [System.Runtime.Serialization.DataMember]
        public int ForYear;

        [System.Runtime.Serialization.DataMember]
        public string FromDate;

        [System.Runtime.Serialization.DataMember]
        public string ToDate;

        /// <summary>
        /// Adds one clause per non-blank ID list in a fixed order: branch, area, item main group,
        /// group, sub group, item, item category, party, party category, salesman. Each clause
        /// starts with " And", so the result can only follow an existing condition, and it is an
        /// empty string when every list is blank. Example: BranchIDs "B1,B2" and SalesmanIDs "S9"
        /// give " And BranchID in ('B1','B2') And SalesmanID in ('S9')".
        /// </summary>
        public string GetCrit(LANRERIATargetComponentPeriodicity Periodicity)
        {
            string mStr = "";

            mStr += GetCrit(" And BranchID in ({0})", BranchIDs);
            // AreaIDs filter the TerritoryID column; the column name differs from the field name.
            mStr += GetCrit(" And TerritoryID in ({0})", AreaIDs);

            mStr += GetCrit(" And ItemMainGroupID in ({0})", ItemMainGroupIDs);
            mStr += GetCrit(" And ItemGroupID in ({0})", ItemGroupIDs);
            mStr += GetCrit(" And ItemSubGroupID in ({0})", ItemSubGroupIDs);
            mStr += GetCrit(" And ItemID in ({0})", ItemIDs);
            mStr += GetCrit(" And ItemCategoryID in ({0})", ItemCategoryIDs);

            mStr += GetCrit(" And PartyID in ({0})", PartyIDs);
            mStr += GetCrit(" And PartyCategoryID in ({0})", PartyCategoryIDs);

            mStr += GetCrit(" And SalesmanID in ({0})", SalesmanIDs);

            return mStr;
        }

        /// <summary>
        /// Turns a comma-separated ID list into quoted literals and puts them into the template. A
        /// null, empty or whitespace-only list yields an empty string, so that condition is left
        /// out.
        /// </summary>
        private string GetCrit(string Crit, string IDs)
        {
            if (string.IsNullOrWhiteSpace(IDs)) { return ""; }

            // Every single quote is removed before quoting, so each ID becomes exactly one
            // literal; for example, O'1 becomes O1.
            IDs = IDs.Replace("'", "");
            // Each comma becomes ',' and the whole string is wrapped in quotes, so A,B,C turns
            // into 'A','B','C'. Spaces are not trimmed, so "A, B" gives 'A',' B' with the space
            // inside the second value.
            IDs = "'" + IDs.Replace(",", "','") + "'";

            // Every {0} token in the template is replaced with the quoted list.
            return Crit.Replace("{0}", IDs);
        }
    }

    /// <summary>
    /// Target template that sets who the target is for, up to two breakdown levels, the period and
    /// the measured column. It has no CommonInfo, so its name and ID sit directly on the class.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebTargetTemplate : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMember]
        public string ID;

        [System.Runtime.Serialization.DataMember]
        public string Name;

        [System.Runtime.Serialization.DataMember]
        public LANRERIATemplateTargetFor TargetFor;

        [System.Runtime.Serialization.DataMember]
        public LANRERIATargetComponentLevel Level1;

        [System.Runtime.Serialization.DataMember]
        public LANRERIATargetComponentLevel Level2;

        [System.Runtime.Serialization.DataMember]
        public LANRERIATargetComponentPeriodicity Periodicity;

        [System.Runtime.Serialization.DataMember]
        public LANRERIATargetCoulmns TargetBasedOn;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // No control values are supplied, so callers get null rather than an empty dictionary.
            return null;
        }

        /// <summary>
        /// Nothing needs filling: every member is a string or an enum, so there is no nested object
        /// that could be null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure is returned: blank name, missing
        /// Level1, then three pairing rules. Level2 may be NotRequired, because that value belongs
        /// to no group and passes every pairing check. Periodicity and TargetBasedOn are not
        /// validated.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            // Level1 is mandatory; only Level2 may be left as NotRequired.
            if (Level1 == LANRERIATargetComponentLevel.NotRequired)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Level 1 cannot be blank");
            }

            // The two levels must come from different groups. Level1 Item with Level2 ItemGroup
            // fails here, while Level1 Item with Level2 Party passes all three pairing checks.
            if (IsItemRelated(Level1) && IsItemRelated(Level2))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Level 1 & 2 both are Item Related");
            }

            if (IsPartyRelated(Level1) && IsPartyRelated(Level2))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Level 1 & 2 both are Party Related");
            }

            if (IsLocationRelated(Level1) && IsLocationRelated(Level2))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Level 1 & 2 both are Location Related");
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// A level outside the item, party and location groups never matches a pairing rule, so two
        /// such levels pass validation together.
        /// </summary>
        private bool IsItemRelated(LANRERIATargetComponentLevel Level)
        {
            return Level == LANRERIATargetComponentLevel.Item || Level == LANRERIATargetComponentLevel.ItemCategory || Level == LANRERIATargetComponentLevel.ItemGroup || Level == LANRERIATargetComponentLevel.ItemMainGroup || Level == LANRERIATargetComponentLevel.ItemSubGroup;
        }

        private bool IsPartyRelated(LANRERIATargetComponentLevel Level)
        {
            return Level == LANRERIATargetComponentLevel.Party || Level == LANRERIATargetComponentLevel.PartyCategory;
        }

        private bool IsLocationRelated(LANRERIATargetComponentLevel Level)
        {
            return Level == LANRERIATargetComponentLevel.Area || Level == LANRERIATargetComponentLevel.Branch;
        }
    }
    #endregion

    #region "LANRERIAWebItemQualityParameterMasterInfo"

    /// <summary>
    /// Quality parameter master with a unit and a parameter type. The unit is an IDName created up
    /// front, and the type is an enum.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebItemQualityParameterMasterInfo : TORLANIAWebClass
    {
        #region "Declaration"

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMember]
        public IDName Unit;

        [System.Runtime.Serialization.DataMember]
        public LANRERIAItemQualityParameterType ParameterType;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Creates the header and unit. ParameterType keeps its enum default.
        /// </summary>
        public LANRERIAWebItemQualityParameterMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Unit = new IDName();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Returns a dictionary of LANRERIAControlNames and corresponding values
        /// </summary>
        /// <returns></returns>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // no need to override this function for MetaData because there will no Flex fields added by the Customer

            return null;
        }

        /// <summary>
        /// "Use in Save before cleanup old data from relation objects"
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Same header-first order as the other masters, then the unit is filled if null.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Unit == null)
            {
                Unit = new IDName();
            }
        }

        /// <summary>
        /// Same single name rule as the other masters. Unit and ParameterType are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            // Numbering input comes from the header alone.
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        #endregion
    }
    #endregion

    #region "LANRERIAWebItemQualityParameterTemplateInfo"

    /// <summary>
    /// Template that groups quality parameters as a list of IDName references. Only the list
    /// reference is null-filled, so null or duplicate entries inside it stay as they are.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebItemQualityParameterTemplateInfo : TORLANIAWebClass
    {
        #region "Declaration"

        [System.Runtime.Serialization.DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMember]
        public List<IDName> ParameterList;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Starts with an empty parameter list, so a new template has zero parameters rather than
        /// null.
        /// </summary>
        public LANRERIAWebItemQualityParameterTemplateInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            ParameterList = new List<IDName>();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Returns a dictionary of LANRERIAControlNames and corresponding values
        /// </summary>
        /// <returns></returns>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // no need to override this function for MetaData because there will no Flex fields added by the Customer

            return null;
        }

        /// <summary>
        /// "Use in Save before cleanup old data from relation objects"
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // The header is created before its clean-up is called, as in the other masters.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (ParameterList == null)
            {
                ParameterList = new List<IDName>();
            }
        }

        /// <summary>
        /// The parameter list is not checked, so a template with a name and no parameters is valid.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Same authorization input as the other masters, with blank Department and Project ids
            // and level 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        #endregion
    }
    #endregion

    #region "Garment"

    #region "LANRERIAWebCashDiscountDetail "

    /// <summary>
    /// One cash discount slab. UptoDays and DiscountPercentage are stored as given, with no
    /// ordering, range or duplicate check in this class.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebCashDiscountDetail
    {
        [System.Runtime.Serialization.DataMember]
        public int UptoDays;

        [System.Runtime.Serialization.DataMember]
        public double DiscountPercentage;
    }
    #endregion

    #region "LANRERIAWebGarmentFinishAttributeWiseSubItemDetail"

    /// <summary>
    /// Maps a finished colour and size pair to a raw material sub item. All three references are
    /// created in the constructor so they can be filled without null checks.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebGarmentFinishAttributeWiseSubItemDetail
    {
        [System.Runtime.Serialization.DataMember]
        public IDName FinColor;

        [System.Runtime.Serialization.DataMember]
        public IDName FinSize;

        [System.Runtime.Serialization.DataMember]
        public IDName RMSubItem;

        public LANRERIAWebGarmentFinishAttributeWiseSubItemDetail()
        {
            FinColor            = new IDName();
            FinSize             = new IDName();
            RMSubItem           = new IDName();
        }
    }
    #endregion
    #endregion
}
