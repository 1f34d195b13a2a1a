/*
 * Enumerates the kinds of master record and transaction entity that a mapping can refer to,
 * covering items, locations, ledgers, parties, payroll, projects, transaction documents and ledger
 * attributes.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMappingMasterType
    {
        /// <summary>
        /// Only this member has an explicit value, so each later member counts up by one in
        /// declaration order (CityMaster is 5, the sixth member); inserting or reordering members
        /// shifts every number after that point, which changes any stored or serialized numeric
        /// value.
        /// </summary>
        ItemMaster=0,
        ItemSubGroupMaster,
        ItemGroupMaster,
        UnitMaster,
        TarrifMaster,
        CityMaster,
        CountryMaster,
        StateMaster,
        DivisionMaster,
        BranchMaster,
        WareHouseMaster,
        RegionMaster,
        CurrencyMaster,
        LedgerGroupMaster,
        LedgerMaster,
        SubLedgerMaster,
        TaxCodeMaster,
        TDSSectionMaster,
        SubItemMaster,
        ItemUPCMaster,
        PartyCategoryMaster,
        PriceCategoryMaster,
        TerritoryMaster,
        TransporterMaster,
        SalesmanMaster,
        AgentMaster,

        BusinessPartnerMaster,
        SubBusinessPartnerMaster,
        AdminExpGLMaster,
        RefBankMaster,

        ItemAttributeMaster,
        ConfigAttribute,
        
        PayEmpCategoryMaster,
        PayEmpGradeMaster,
        PayEmpDesignationMaster,
        PayEmpDepartmentMaster,
        PayEmpShiftMaster,
        PayEmployeeMaster,
        
        ProjectMaster,
        ProjectGroupMaster,
        ProjectSiteMaster,

        EtOrder,
        EtOrderItem,
        EtChallan,
        EtChallanItem,
        EtBill,
        EtBillItem,
        EtCashBank,
        EtCashBankDetail,
        EtJournalVoucher,
        EtJournalVoucherDetail,
        EtTransactionMaster,

        CommonSubLedger_In_LedgerAttribute1,
        Costcenter_In_LedgerAttribute2,
        Analysis12_In_LedgerAttribute56,
        TenderTypeMaster,
        CRMCardType,
        /// <summary>
        /// Appending after this last member leaves every existing number unchanged.
        /// </summary>
        POSCounterMaster

    }
}
