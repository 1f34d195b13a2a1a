/*
 * Ledger-entry fields numbered from 0 in declaration order; only Ledger has an explicit value.
 */
namespace ObmeNia
{
    [SmartAssembly.Attributes.DoNotObfuscateType()]
    [SmartAssembly.Attributes.DoNotObfuscate()]
    public enum LedgerEnumGridInt
    {
        /// <summary>
        /// Every later member takes the previous value plus one: LedgerCode is 1, SubLedger 2,
        /// Party 3, DC 4, DrAmount 8 and CrAmount 9. Inserting or removing a member shifts all
        /// values after it, which changes the meaning of any stored or indexed integer. The TDS,
        /// WCT, CD and Fluctuation posting members are grouped after Fluctuation.
        /// </summary>
        Ledger = 0
        ,LedgerCode 
		,SubLedger 
		,Party 
		,DC	
		,Currency 
		,FCAmount 
        ,ConversionRate
		,DrAmount 
		, CrAmount 
		,Narration
		,SubParty
		,SubPartyCode
		,Employee
		,Salesman
		,LedgerAttribute1
        ,LedgerAttribute2
		,LedgerAttribute3
		,LedgerAttribute4
		,LedgerAttribute5
		,LedgerAttribute6
		,LedgerAttribute7
		,LedgerAttribute8
		,LedgerAttribute9
		,LedgerAttribute10
        ,ChequeNo
        ,ChequeDate
		,BankReference
		,Benificiery

		, Fluctuation
		, TDSGrossAmount
		, TDSAdvance
		, TDSNetAmount
        , TDSSection
		, TDSGL
		, TDSSL
		, TDSRate
		, TDSRateAmount
		, TDSSurcharge
		, TDSSurchargeAmount
		, TDSEDU
		, TDSEDUAmount
		, TDSScess
		, TDSScessAmount
		, TotalTDS
		, TDS_NetAmount
		, CashDiscount
		, WCTDeducted
		, WCTGL
		, WCTSL
		, CDGL
		, CDSL
		, FluctuationGL
		, FluctuationSL
		, MultiDetail

		, PaymentAdviceNo
		, PaymentAdviceDate
		, ClaimFormNo
		, ClaimFormDate
		, ChequeRecNo
		, ChequeRecDate

		, FinancialOpening
		, BillsDetail

		, ClearingDate

		, ContPaymentDetail
		, AdvancePaymentDetail
		, AgainstOrder
		, OpeningJVBillNo
		, OpeningJVBillDate
		, TR6ChallanNo
		, TR6ChallanDate
		, BSRCode
		, Branch
		, ExciseInvNo
		, Division
		, CenvatServiceTaxParty
		, CenvatServiceTaxReference
		, CenvatServiceTaxReferenceDate
        , ReferenceNo
    }
}
