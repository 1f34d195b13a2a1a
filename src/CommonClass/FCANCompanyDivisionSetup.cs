/*
 * Groups a company division's configuration into nested data-contract sections: general, finance,
 * inventory, documents, POS, taxation, mail, serial port and others. The root object holds one
 * instance of each. The constructor builds every section. A deserialized instance skips
 * constructors, so SetDefaultValuesAndCleanData is the step that replaces any section left null
 * before callers reach into it. InventorySetup and POSSetup turn their ordered priority and
 * balance-display lists into delimited strings. InventorySetup also builds a bracketed, readable
 * form of the balance-display settings.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANCompanyDivisionSetup: TORLANIAWebClass
    {
        #region Company DIVISION CONFIG Class

        /// <summary>
        /// Serial port settings typed with the System.IO.Ports Parity and StopBits enums, which is
        /// why that namespace is imported. No field is range-checked here, so values such as
        /// BaudRate, DataBits or a zero timeout pass through exactly as stored.
        /// </summary>
        [DataContract()]
        public class SerialPortSetup
        {
            [DataMember()]
            public string PortName;
            [DataMember()]
            public int BaudRate;
            [DataMember()]
            public Parity Parity;
            [DataMember()]
            public int DataBits;
            [DataMember()]
            public StopBits StopBits;
            [DataMember()]
            public int ReadTimeout;
            [DataMember()]
            public int WriteTimeout;
            [DataMember()]
            public bool RtsEnable;
            [DataMember()]
            public bool DtrEnable;
        }

        [DataContract()]
        public class GeneralSetup
        {
            [DataMember()]
            public LANRERIAYesNo MultiLanguageApplicable;
            [DataMember()]
            public LANRERIAYesNo MultipleCurrency;
            [DataMember()]
            public string ConsolidationCurrency;
            [DataMember()]
            public string BaseCurrencyID;
            [DataMember()]
            public string BaseCurrencyName;
            [DataMember()]
            public LANRERIADateMaskSeperator DateSeparator;
            [DataMember()]
            public LANRERIATimeFormat TimeFormat;
            [DataMember()]
            public LANRERIADateTimeType ReportDateFormat;
            [DataMember()]
            public LANRERIAYesNo UseNegativeAmountForReverseEntry;

            [DataMember()]
            public LANRERIAManageDocumentHistory ManageDocumentHistory;
            [DataMember()]
            public LANRERIAYesNo DisplayUserDetailWithDocument;
            [DataMember()]
            public LANRERIAYesNo ManageSystemPerformanceLog;
            [DataMember()]
            public LANRERIAYesNo SeperateDBForLog;
            [DataMember()]
            public LANRERIAYesNo ApplyPartyTypeWiseUserRight;
            [DataMember()]
            public LANRERIAYesNo WareHouseApplicable;

            [DataMember()]
            public LANRERIABusinessVertical BusinessVertical;

            [DataMember()]
            public LANRERIACustomizationFor CustomizationFor;

            /// <summary>
            /// Kept as a string, so its format is whatever the producer writes. Nothing in this
            /// class parses or validates it.
            /// </summary>
            [DataMember()]
            public string ServerCurrentDate;


            /// <summary>
            /// Plain int with no bounds check here. Zero is also the value an unset field takes
            /// after construction.
            /// </summary>
            [DataMember()]
            public int BranchCount;

            [DataMember()]
            public LANRERIASalePurchaseTax SalePurchaseTax;
        }
        [DataContract()]
        public class FinanceSetup
        {
            [DataMember()]
            public LANRERIAYesNo PostFinancialsForInventory;
            [DataMember()]
            public LANRERIAYesNo PostUnAuthorizedFinancial;
            [DataMember()]
            public LANRERIAYesNo UseBankReceiptPaymentAsJournal;
            [DataMember()]
            public LANRERIABudgetConfiguration ManageExpenseBudget;
            [DataMember()]
            public LANRERIABudgetConfiguration ManageRevenueBudget;

            [DataMember()]
            public LANRERIAYesNo UseLCForCustomer;
            [DataMember()]
            public LANRERIAYesNo UseLCForVendor;
            [DataMember()]
            public LANRERIAYesNo ManagePartyReconciliation;

            [DataMember()]
            public LANRERIAYesNo TDSApplicable;

            [DataMember()]
            public LANRERIAYesNo TCSTaxApplicable;

            [DataMember()]
            public LANRERIARoundOFF TDSRoundOff;

            [DataMember()]
            public LANRERIAPartyCreditDaysCheckingBasedOn PartyCreditDaysCheckingBasedOn;
            [DataMember()]
            public LANRERIAReduceRate ReduceRateByTaxRateInSales;
            [DataMember()]
            public LANRERIAReduceRate ReduceRateByTaxRateInPurchase;

            [DataMember()]
            public LANRERIAPartyAdvanceControlThroughOrder PartyAdvanceControlThroughOrder;
            [DataMember()]
            public LANRERIAYesNo TemplateBasedDiscountStructureInSales;

            [DataMember()]
            public LANRERIAPurchaseExtraCostAllocationMethod PurchaseExtraCostAllocationMethod;

            [DataMember()]
            public LANRERIADocWiseOutstanding BillWiseOutstanding;
            [DataMember()]
            public LANRERIAPartyWiseOutstanding BillWiseOutstandingAt;
            [DataMember()]
            public LANRERIAYesNo BillsOSAllowNegativeAdjustment;

            [DataMember()]
            public LANRERIABalanceFigure DisplayBalanceWith;
            
            [DataMember()]
            public LANRERIACashDiscountOnBill CashDiscountOnBill;
            [DataMember()]
            public LANRERIABankReconciallationOption BankReconciallationOption;


            /// <summary>
            /// Plain double with no range check in this class. An unset field reads as 0.
            /// </summary>
            [DataMember()]
            public double MaxCashPayment;
        }
        [DataContract()]
        public class InventorySetup
        {
            [DataMember()]
            public LANRERIAYesNo UseWarehouse;

            [DataMember()]
            public LANRERIAYesNo WHGroupRequired;
            [DataMember()]
            public LANRERIAYesNo UseBinQC;
            [DataMember()]
            public LANRERIAYesNo PostUnAuthorizedStockTransaction;

            [DataMember()]
            public LANRERIAInventoryLevel InventoryLevel;

            [DataMember()]
            public LANRERIAConsolidationLevel StockBalanceCheckingLocationLevel;

            [DataMember()]
            public LANRERIAStockCheckingItemLevel StockBalanceCheckingItemLevel;

            [DataMember()]
            public LANRERIAStockValuation StockValuationMethod;

            [DataMember()]
            public LANRERIAMinimumReOrderLevel MinimunReorderLocationLevel;

            [DataMember()]
            public LANRERIAMinimumReOrderItemLevel MinimunReorderItemLevel;

            [DataMember()]
            public LANRERIAConsolidationLevel StockCostingLocationLevel;
            [DataMember()]
            public LANRERIAYesNo BrandWiseDocument;

            [DataMember()]
            public LANRERIAYesNo KitBasedMaterialHandling;
            [DataMember()]
            public LANRERIACustomerItemGroupBrandBinding CustomerItemGroupBrandBinding;
            [DataMember()]
            public LANRERIARateItemLevelOn OutwardRateItemLevel;
            [DataMember()]
            public LANRERIARateItemLevelOn InwardRateItemLevel;

            [DataMember()]
            public LANRERIAItemRateDecimal ItemRateDecimal;

            [DataMember()]
            public LANRERIAYesNo UseUPC;
            [DataMember()]
            public LANRERIAQuantityConversion PackVsStockConversion;

            #region Ledger Mapping based on
            [DataMember()]
            public LANRERIALedgerMappingBasedOn SalesGLAccountsBy;
            [DataMember()]
            public LANRERIALedgerMappingBasedOn PurchaseGLAccountsBy;
            [DataMember()]
            public LANRERIALedgerMappingBasedOn ServiceInwardGLAccountsBy;
            [DataMember()]
            public LANRERIALedgerMappingBasedOn ServiceOutwardGLAccountsBy;
            [DataMember()]
            public LANRERIALedgerMappingBasedOn InventoryGLAccountsBy;
            [DataMember()]
            public LANRERIALedgerMappingBasedOn COGsGLAccountsBy;
            #endregion

            [DataMember()]
            public LANRERIAItemPropertyAtLevel SetItemExtraFieldAtLevel;

            [DataMember()]
            public LANRERIAItemPropertyAtLevel SetItemAttributeAtLevel;

            [DataMember()]
            public LANRERIAItemPropertyAtLevel SetItemSubDetailAttributeAtLevel;

            [DataMember()]
            public LANRERIAItemPropertyAtLevel SetItemMultiDetailAttributeAtLevel;

            [DataMember()]
            public LANRERIAYesNo UseMultiDetailAsSerialNumber;

            [DataMember()]
            public LANRERIAYesNo IssueSFGOnPackagingLine;

            [DataMember()]
            public LANRERIAChronologyInBatchIssue ManageChronologyInSerialIMEIIssue;

            [DataMember()]
            public int LookupLength;
            [DataMember()]
            public string BarcodeDefaultSuffixCharacter;

            /// <summary>
            /// IsRequired = false lets a payload omit this member without a deserialization error;
            /// the field then keeps its type's default value. The same applies to the next three
            /// members.
            /// </summary>
            [DataMember(IsRequired = false)]
            public string TransporterRateAttributes;
            [DataMember(IsRequired = false)]
            public LANRERIATransportationQtyBasedOn TransporterRateQty;

            [DataMember(IsRequired = false)]
            public LANRERIAYesNo BatchwiseInventory;
            [DataMember(IsRequired = false)]
            public LANRERIABatchMfgExpDateFormat BatchMfgExpDateFormat;
            [DataMember()]
            public LANRERIAServiceInOutTypeOnSetup ServiceInwardType;

            [DataMember()]
            public LANRERIASkipActiveOrderCheckingOn SkipActiveOrderCheckingOn;

            [DataMember()]
            public LANRERIAServiceInOutTypeOnSetup ServiceOutwardType;

            /// <summary>
            /// Order is significant: GetLookupPriority emits the entries in list order. Duplicate
            /// entries are not filtered out, so they appear twice in the output.
            /// </summary>
            [DataMember()]
            public List<LANRERIALookupPriority> LookupPriority;

            /// <summary>
            /// Each entry is one ItemBalanceDisplayLevel. GetItemBalanceDisplayConfig and
            /// GetItemBalanceDisplayString read this list. Entries must be non-null, because both
            /// methods dereference each entry's members.
            /// </summary>
            [DataMember()]
            public List<ItemBalanceDisplayLevel> ItemBalanceDisplayConfig;

            /// <summary>
            /// Serialized alongside the list but not assigned by any method in this class.
            /// GetItemBalanceDisplayString computes the bracketed form on demand instead of reading
            /// this field.
            /// </summary>
            [DataMember()]
            public string ItemBalanceString;

            /// <summary>
            /// Creates both lists so that a newly constructed section can be iterated straight
            /// away. After deserialization these lists exist only if the payload carried them,
            /// since constructors are not run.
            /// </summary>
            public InventorySetup()
            {
                LookupPriority = new List<LANRERIALookupPriority>();
                ItemBalanceDisplayConfig = new List<ItemBalanceDisplayLevel>();
            }

            /// <summary>
            /// Joins the GetHashCode() value of each LookupPriority entry with commas, in list
            /// order. Example: two entries whose hash codes are 3 and 1 build "3,1," in the loop,
            /// and the final trim leaves "3,1". An empty list returns string.Empty.
            /// </summary>
            public string GetLookupPriority()
            {
                string lookpriority = string.Empty;
                foreach(LANRERIALookupPriority lookup in LookupPriority)
                {
                    // Appends a separator after every entry, including the last one. That is why a
                    // trailing comma has to be removed afterwards.
                    lookpriority = lookpriority + lookup.GetHashCode() + ",";
                }
                // The guard matters on an empty list: Remove(Length - 1) with Length 0 would be
                // Remove(-1) and throw ArgumentOutOfRangeException.
                if(string.IsNullOrWhiteSpace(lookpriority) == false)
                {
                    lookpriority = lookpriority.Remove(lookpriority.Length - 1);
                }
                return lookpriority;
            }

            /// <summary>
            /// Serializes each display level as three GetHashCode() values joined by commas,
            /// closing each entry with "#". Example: one entry whose Location, ItemLevel and
            /// QtyLevel hash to 2, 1 and 3 becomes "2,1,3#", and the trim gives "2,1,3". With two
            /// entries the result looks like "2,1,3#0,1,1". An empty list returns string.Empty.
            /// </summary>
            public string GetItemBalanceDisplayConfig()
            {
                string balanceConfig = string.Empty;
                foreach (ItemBalanceDisplayLevel displayLevel in ItemBalanceDisplayConfig)
                {
                    // Within an entry the order is fixed: Location, then ItemLevel, then QtyLevel.
                    // The "#" closes every entry, including the last.
                    balanceConfig = balanceConfig + displayLevel.Location.GetHashCode() + "," + displayLevel.ItemLevel.GetHashCode() + "," + displayLevel.QtyLevel.GetHashCode() + "#";
                }
                if (string.IsNullOrWhiteSpace(balanceConfig) == false)
                {
                    // Only reached for a non-empty string, so the count passed to LeftString is
                    // never negative.
                    balanceConfig = ObmeNia.LANRERIAConvert.LeftString(balanceConfig, balanceConfig.Length - 1);
                }
                return balanceConfig;
            }

            /// <summary>
            /// Builds a readable form in which each entry becomes "[Location_ItemLevel_QtyLevel]"
            /// using ToString() on each value. Entries are concatenated with no separator between
            /// brackets. Example: two entries print as "[A_B_C][D_E_F]", where the letters stand
            /// for whatever ToString() returns. An empty list returns string.Empty.
            /// </summary>
            public string GetItemBalanceDisplayString()
            {
                string itemBalanceString = string.Empty;
                foreach (ItemBalanceDisplayLevel displayLevel in ItemBalanceDisplayConfig)
                {
                    itemBalanceString = itemBalanceString + "[" +  displayLevel.Location.ToString() + "_";
                    itemBalanceString = itemBalanceString + displayLevel.ItemLevel.ToString() + "_";
                    itemBalanceString = itemBalanceString + displayLevel.QtyLevel.ToString() + "]";
                }
                // No trailing trim is needed here, because each entry is fully enclosed in
                // brackets and leaves no dangling separator.
                return itemBalanceString;
            }
        }
        [DataContract()]
        public class DocumentsSetup
        {
            [DataMember()]
            public LANRERIAVehicleGateEntry VehicleGateEntry;

            [DataMember()]
            public FCAIQCBasedOn IQCBasedOn;
            
            [DataMember()]
            public LANRERIAYesNo UseWarrantySystem;

            [DataMember()]
            public LANRERIAYesNo UseRollingMillProduction;

            [DataMember()]
            public LANRERIASecondarySaleRegistration SecondarySalesRegistration;

            [DataMember()]
            public LANRERIAYesNo SalesTeamReportingRequired;

            [DataMember()]
            public LANRERIAYesNo ManageSecondarySales;
            [DataMember()]
            public LANRERIAYesNo AllowSameSeriesInMultipleDocument;

               
        }

        /// <summary>
        /// Carries three settings with the same names and types as fields in InventorySetup.
        /// Nothing in this class copies values between the two sections, so each is read and
        /// written on its own.
        /// </summary>
        [DataContract()]
        public class MobileProductionSetup
        {
            [DataMember()]
            public LANRERIAYesNo IssueSFGOnPackagingLine;
            [DataMember()]
            public LANRERIAYesNo KitBasedMaterialHandling;
            [DataMember()]
            public LANRERIASkipActiveOrderCheckingOn SkipActiveOrderCheckingOn;
        }

        [DataContract()]
        public class GarmentSetup
        {
            [DataMember()]
            public LANRERIAYesNo UseKNP;
            [DataMember()]
            public LANRERIAYesNo GenerateMultiDetailUPC;
            [DataMember()]
            public LANRERIAYesNo StyleDetailAtComponentLevel;

            [DataMember()]
            public LANRERIAYesNo UseLayerCard;
            [DataMember()]
            public LANRERIAYesNo BuyerOrderBasedStock;
            [DataMember()]
            public LANRERIAYesNo CartonWiseIssueDetail;
        }

        /// <summary>
        /// POS options, including an ordered party lookup list that GetPartyLookupPriority flattens
        /// to a string.
        /// </summary>
        [DataContract()]
        public class POSSetup
        {
            [DataMember()]
            public LANRERIAYesNo POSOrderBooking;
            [DataMember()]
            public LANRERIARoundOFF MarkupRateRoundOff;
            [DataMember()]
            public FCAPOSMarkup POSMarkup;

            [DataMember()]
            public List<LANRERIAPartyLookupPriority> POSPartyLookupPriority;

            /// <summary>
            /// Creates the list so that GetPartyLookupPriority can iterate a freshly constructed
            /// section. A deserialized section relies on the payload for this list.
            /// </summary>
            public POSSetup()
            {
                POSPartyLookupPriority = new List<LANRERIAPartyLookupPriority>();
            }

            /// <summary>
            /// Same scheme as InventorySetup.GetLookupPriority: the GetHashCode() value of each
            /// party lookup entry is joined with commas in list order. Example: entries hashing to
            /// 0, 2 and 1 give "0,2,1". An empty list returns string.Empty.
            /// </summary>
            public string GetPartyLookupPriority()
            {
                string lookpriority = string.Empty;
                foreach (LANRERIAPartyLookupPriority lookup in POSPartyLookupPriority)
                {
                    lookpriority = lookpriority + lookup.GetHashCode().ToString() + ",";
                }
                if (string.IsNullOrWhiteSpace(lookpriority) == false)
                {
                    // Drops the trailing comma added after the last entry. The whitespace guard
                    // above keeps this call from running on an empty string, where the count would
                    // be -1.
                    lookpriority = LANRERIAConvert.LeftString(lookpriority, lookpriority.Length - 1);
                }
                return lookpriority;
            }
        }

        /// <summary>
        /// Area and amount thresholds stored as doubles. Nothing in this class compares any value
        /// against them; an unset threshold reads as 0.
        /// </summary>
        [DataContract()]
        public class RealEstateSetup
        {
            [DataMember()]
            public double ServiceTaxAreaExceedFrom;
            [DataMember()]
            public double VATAreaExceedFrom;
            [DataMember()]
            public double ServiceTaxAmountExceedFrom;
            [DataMember()]
            public double VATAmountExceedFrom;

            [DataMember()]
            public LANRERIAYesNo PostFinancialOnDue;
        }

        [DataContract()]
        public class ProductionSetup
        {
            [DataMember()]
            public LANRERIAPlantCapacityPerDayBasedOn PlantCapacityPerDayBasedOn;
            [DataMember()]
            public LANRERIAItemPropertyAtLevel QualityParameterBasedOn;
            [DataMember()]
            public LANRERIAYesNo UseBinQC;
        }

        /// <summary>
        /// Mail and SMS settings, including a password held as a plain string field that is
        /// serialized like any other DataMember.
        /// </summary>
        [DataContract()]
        public class ServerMailConfiguration
        {
            [DataMember()]
            public string MailServer;
            [DataMember()]
            public string SMSServer;
            [DataMember()]
            public string SenderID;
            [DataMember()]
            public string MailPassword;
            /// <summary>
            /// Optional members: an older payload without them still deserializes, leaving MailHost
            /// null, MailPort and MailTimeOut 0, and MailSSLRequired false.
            /// </summary>
            [DataMember(IsRequired = false)]
            public string MailHost;
            [DataMember(IsRequired = false)]
            public int MailPort;
            [DataMember(IsRequired = false)]
            public bool MailSSLRequired;
            [DataMember(IsRequired = false)]
            public int MailTimeOut;
            [DataMember(IsRequired = false)]
            public string SMSUrl;
        }

        /// <summary>
        /// Holds URLs, user names, keys and passwords for outside integrations as plain string
        /// fields, all serialized as DataMembers.
        /// </summary>
        [DataContract()]
        public class IntegrationSetup
        {
            [DataMember()]
            public string MobiKwickSecretKey;
            [DataMember()]
            public string MobiKwickMerchantName;
            [DataMember()]
            public string MobiKwickMID;
            [DataMember()]
            public string MobiKwickProcessURL;
            [DataMember()]
            public bool MobiKwickSIEnabled;
            [DataMember()]
            public string ObritiaFinanceSecuritykey;
            [DataMember()]
            public string WebServiceURL;
            [DataMember()]
            public string WhatsAppURL;
            [DataMember()]
            public string WhatsAppUserName;
            [DataMember()]
            public string WhatsAppPassword;
            [DataMember()]
            public LANRERIAYesNo UpdateSalesInAlignBooks;
            [DataMember()]
            public LANRERIAAlignBooksIntegration AlignBooksIntegration;

            /// <summary>
            /// Ensures a constructed section has an AlignBooksIntegration object to write into. A
            /// deserialized section has one only if the payload carried it.
            /// </summary>
            public IntegrationSetup()
            {
                AlignBooksIntegration = new LANRERIAAlignBooksIntegration();
            }
        }

        /// <summary>
        /// Tax settings. The component fields are plain ints, and GSTEffectiveFrom is a string with
        /// no parsing or format check in this class.
        /// </summary>
        [DataContract()]
        public class TaxationInfo
        {
            [DataMember()]
            public int AdditionalTaxRateComponent;
            #region Tax Code mapping based on
            [DataMember()]
            public LANRERIATaxMappingBasedOn PurchaseTaxCodeMappingBasedOn;
            [DataMember()]
            public LANRERIATaxMappingBasedOn SalesTaxCodeMappingBasedOn;
            [DataMember()]
            public LANRERIATaxMappingBasedOn POSSalesTaxCodeMappingBasedOn;
            [DataMember()]
            public LANRERIATaxMappingBasedOn ServiceInTaxCodeMappingBasedOn;
            [DataMember()]
            public LANRERIATaxMappingBasedOn ServiceOutTaxCodeMappingBasedOn;
            #endregion

            [DataMember()]
            public LANRERIAYesNo SurchargeApplicable;
            [DataMember()]
            public LANRERIAYesNo ExiceApplicable;
            [DataMember()]
            public LANRERIAYesNo ServiceTaxApplicable;
            [DataMember()]
            public LANRERIAExciseType ExiceType;
            [DataMember()]
            public LANRERIAReduceRate ReduceRateByExciseRateInSales;
            [DataMember()]
            public LANRERIAReduceRate ReduceRateByExciseRateInPurchase;
            [DataMember()]
            public int SwachBharatCessComponent;
            [DataMember()]
            public int KrishiVikasCessComponent;

            #region GST
            [DataMember()]
            public string GSTEffectiveFrom;
            #endregion

            [DataMember()]
            public LANRERIAYesNo DefaultGLDivisionWise;
            [DataMember()]
            public LANRERIADocMovement ExiceItemWise;
        }

        #endregion

        #region Company DIVISION CONFIG ROOT Class

        /// <summary>
        /// Declared in the root region but used as the type of
        /// IntegrationSetup.AlignBooksIntegration. Its fields are plain serialized strings plus an
        /// item-level enum, with no validation here.
        /// </summary>
        [DataContract()]
        public class LANRERIAAlignBooksIntegration
        {
            [DataMember()]
            public string BaseURL;
            [DataMember()]
            public string UserName;
            [DataMember()]
            public string Password;
            [DataMember()]
            public string APIKey;
            [DataMember()]
            public string CutOffDate;
            [DataMember()]
            public LANRERIAAlignBookItemLevel ItemLevel;
            [DataMember()]
            public string EnterpriseID;
            [DataMember()]
            public string CompanyID;
            [DataMember()]
            public string UserID;
        }

        /// <summary>
        /// The root holds exactly one instance of each section. Each of these thirteen fields is
        /// created by the constructor and refilled by SetDefaultValuesAndCleanData when null.
        /// </summary>
        [DataMember()]
        public FCANCompanyDivisionSetup.GeneralSetup General;
        [DataMember()]
        public FCANCompanyDivisionSetup.FinanceSetup Finance;
        [DataMember()]
        public FCANCompanyDivisionSetup.InventorySetup Inventory;
        [DataMember()]
        public FCANCompanyDivisionSetup.DocumentsSetup Documents;
        [DataMember()]
        public FCANCompanyDivisionSetup.MobileProductionSetup MobileProduction;
        [DataMember()]
        public FCANCompanyDivisionSetup.GarmentSetup Garment;
        [DataMember()]
        public FCANCompanyDivisionSetup.POSSetup POS;
        [DataMember()]
        public FCANCompanyDivisionSetup.RealEstateSetup RealEstate;
        [DataMember()]
        public FCANCompanyDivisionSetup.ProductionSetup Production;
        [DataMember()]
        public FCANCompanyDivisionSetup.ServerMailConfiguration ServerMail;
        [DataMember()]
        public FCANCompanyDivisionSetup.IntegrationSetup Integration;
        [DataMember()]
        public FCANCompanyDivisionSetup.TaxationInfo Taxation;
        [DataMember()]
        public FCANCompanyDivisionSetup.SerialPortSetup SerialPort;
        /// <summary>
        /// Created by the constructor. SetDefaultValuesAndCleanData does not touch this list, so
        /// after deserialization it is whatever the payload supplied.
        /// </summary>
        [DataMember()]
        public List<LANRERIAPeriodString> ListLockPeriod;
        #endregion

        /// <summary>
        /// Builds every section and the lock-period list, so a newly constructed setup can be read
        /// and written without null checks. The nested constructors in turn create the lists inside
        /// InventorySetup, POSSetup and IntegrationSetup.
        /// </summary>
        public FCANCompanyDivisionSetup()
        {
            General = new FCANCompanyDivisionSetup.GeneralSetup();
            Finance = new FCANCompanyDivisionSetup.FinanceSetup();
            Inventory = new FCANCompanyDivisionSetup.InventorySetup();
            Documents = new FCANCompanyDivisionSetup.DocumentsSetup();
            MobileProduction = new FCANCompanyDivisionSetup.MobileProductionSetup();
            Garment = new FCANCompanyDivisionSetup.GarmentSetup();
            POS = new FCANCompanyDivisionSetup.POSSetup();
            RealEstate = new FCANCompanyDivisionSetup.RealEstateSetup();
            Production = new FCANCompanyDivisionSetup.ProductionSetup();
            ServerMail = new FCANCompanyDivisionSetup.ServerMailConfiguration();
            Integration = new FCANCompanyDivisionSetup.IntegrationSetup();
            Taxation = new FCANCompanyDivisionSetup.TaxationInfo();
            SerialPort = new FCANCompanyDivisionSetup.SerialPortSetup();
            ListLockPeriod = new List<LANRERIAPeriodString>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// DataContractSerializer does not run constructors, so a payload that omits a section
        /// leaves that field null. This method replaces each null section, from General through
        /// SerialPort, with a fresh default instance and leaves existing ones untouched. Call it
        /// after deserialization and before reading nested members, or member access on a missing
        /// section throws NullReferenceException.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (General == null)
            {
                General = new FCANCompanyDivisionSetup.GeneralSetup();
            }
            if (Finance == null)
            {
                Finance = new FCANCompanyDivisionSetup.FinanceSetup();
            }
            if (Inventory == null)
            {
                Inventory = new FCANCompanyDivisionSetup.InventorySetup();
            }
            if (Documents == null)
            {
                Documents = new FCANCompanyDivisionSetup.DocumentsSetup();
            }
            if (MobileProduction == null)
            {
                MobileProduction = new FCANCompanyDivisionSetup.MobileProductionSetup();
            }
            if (Garment == null)
            {
                Garment = new FCANCompanyDivisionSetup.GarmentSetup();
            }
            if (POS == null)
            {
                POS = new FCANCompanyDivisionSetup.POSSetup();
            }
            if (RealEstate == null)
            {
                RealEstate = new FCANCompanyDivisionSetup.RealEstateSetup();
            }
            if (Production == null)
            {
                Production = new FCANCompanyDivisionSetup.ProductionSetup();
            }
            if (ServerMail == null)
            {
                ServerMail = new FCANCompanyDivisionSetup.ServerMailConfiguration();
            }
            if (Integration == null)
            {
                Integration = new FCANCompanyDivisionSetup.IntegrationSetup();
            }
            if (Taxation == null)
            {
                Taxation = new FCANCompanyDivisionSetup.TaxationInfo();
            }
            if (SerialPort == null)
            {
                SerialPort = new FCANCompanyDivisionSetup.SerialPortSetup();
            }
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// One row of the balance display configuration. GetItemBalanceDisplayConfig writes its
        /// three levels as a comma triple ending in "#", and GetItemBalanceDisplayString writes
        /// them as a bracketed triple joined by underscores.
        /// </summary>
        [DataContract()]
        public class ItemBalanceDisplayLevel
        {
            [DataMember()]
            public LANRERIAConsolidationLevel Location;
            [DataMember()]
            public LANRERIAStockCheckingItemLevel ItemLevel;
            [DataMember()]
            public LANRERIAQuantityLevel QtyLevel;
        }
    }
}
