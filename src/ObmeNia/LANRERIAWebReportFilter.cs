/*
 * Holds one web report's filter selections as a serialisable data contract and turns them into
 * named string parameters for the report. Most fields are IDName selections whose `id` text is
 * passed on; the rest are enums, numbers, dates, text boxes and check boxes. SetDefault replaces
 * every null IDName field and the ageing list with empty instances. GetParamValue maps a
 * parameter-name enum to one field's string form, and GetParamInfo wraps that string with a
 * selected-item count and a list state. SetDefault must run before either of those two is asked
 * for an IDName-backed name, because those cases read `.id` without a null check; CopyValues
 * copies the filter fields from another instance.
 */
namespace ObmeNia
{
    using System;
    using System.Web.UI.WebControls;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Every field is a public DataMember, so the data-contract serializer reads and writes it.
    /// Members absent from incoming data stay at their default, which is null for every IDName,
    /// string and list field, until SetDefault is called.
    /// </summary>
    [DataContract]
    public class LANRERIAWebReportFilter
    {
        /// <summary>
        /// ViewName, printAddress and ViewClientType travel with the contract, but none of the
        /// methods below reads them. CopyValues does not copy them either, so a target keeps its
        /// own values for these three.
        /// </summary>
        [DataMember]
        public string ViewName;
        [DataMember]
        public LANRERIAPrintAddress printAddress;
        [DataMember]
        public LANRERIADataReportViewClientType ViewClientType;

        /// <summary>
        /// Each IDName selection field is read only through its `id` text. A blank or null `id`
        /// makes GetParamInfo report AllSelected, and a comma-separated list such as "4,9" makes it
        /// report SomeSelected with a count of 2.
        /// </summary>
        [DataMember]
        public IDName MainGroupIds;

        [DataMember]
        public IDName GroupIDs;

        [DataMember]
        public IDName SubGroupIDs;

        [DataMember]
        public IDName ItemIDs;

        [DataMember]
        public IDName SubItemIDs;

        /// <summary>
        /// Surfaced under cmbLevel as the enum's GetHashCode text, not as its name.
        /// </summary>
        [DataMember]
        public LANRERIAInventoryLevel ItemInventoryLevel;

        [DataMember]
        public IDName ItemTypeIDs;

        /// <summary>
        /// Returned unchanged under cmbchkItemBusinessType, so any commas in it feed directly into
        /// GetParamInfo's item count.
        /// </summary>
        [DataMember]
        public string chkItemBusinessTypes;

        [DataMember]
        public IDName UPCIDs;

        [DataMember]
        public IDName BrandIDs;

        /// <summary>
        /// Passed through unchanged under txtDescriptionCodeLike; this class does not trim, escape
        /// or validate the text.
        /// </summary>
        [DataMember]
        public string DescriptionCodeLike;

        [DataMember]
        public IDName ItemSubDetail1IDs;

        [DataMember]
        public IDName ItemSubDetail2IDs;

        [DataMember]
        public IDName ItemSubDetail3IDs;

        [DataMember]
        public IDName ItemSubDetail4IDs;

        [DataMember]
        public IDName ItemSubDetail5IDs;

        [DataMember]
        public IDName ItemSubDetail6IDs;

        [DataMember]
        public IDName ItemSubDetail7IDs;

        [DataMember]
        public IDName ItemSubDetail8IDs;

        [DataMember]
        public IDName ItemSubDetail9IDs;

        [DataMember]
        public IDName ItemSubDetail10IDs;

        /// <summary>
        /// The five MDAttribute selections are filled by SetDefault and copied by CopyValues, but
        /// GetParamValue has no case for them. Asking for them by name therefore falls to the
        /// default branch and yields an empty string.
        /// </summary>
        [DataMember]
        public IDName MDAttribute1IDs;

        [DataMember]
        public IDName MDAttribute2IDs;

        [DataMember]
        public IDName MDAttribute3IDs;

        [DataMember]
        public IDName MDAttribute4IDs;

        [DataMember]
        public IDName MDAttribute5IDs;



        [DataMember]
        public IDName DivisionIDs;

        [DataMember]
        public IDName ToDivisionIDs;

        [DataMember]
        public IDName BranchIDs;

        [DataMember]
        public IDName WareHouseIDs;

        [DataMember]
        public IDName RegionIDs;

        [DataMember]
        public IDName ToBranchIDs;

        [DataMember]
        public IDName ToWareHouseIDs;

        [DataMember]
        public IDName WarehouseGroupIDs;

        [DataMember]
        public IDName TerritoryIDs;

        [DataMember]
        public IDName GLGroupIDs;

        [DataMember]
        public IDName LedgerIDs;

        [DataMember]
        public IDName SubLedgerIDs;

        /// <summary>
        /// CostCenterIDs has no GetParamValue case either, so it reaches a report only if other
        /// code reads the field directly.
        /// </summary>
        [DataMember]
        public IDName CostCenterIDs;

        [DataMember]
        public IDName PartyGLIDs;

        [DataMember]
        public IDName PartyCategoryIDs;

        [DataMember]
        public IDName PartyIDs;

        /// <summary>
        /// Like the other enum fields, this is emitted as GetHashCode text. For an int-backed enum
        /// that text is the member's numeric value.
        /// </summary>
        [DataMember]
        public LANRERIAPartyType cmbPartyType;

        [DataMember]
        public IDName SubPartyIDs;


        [DataMember]
        public IDName BlockIDs;

        [DataMember]
        public IDName TowerTypeIDs;

        [DataMember]
        public IDName TowerIDs;

        [DataMember]
        public IDName FloorIDs;

        [DataMember]
        public IDName InventoryTypeIDs;

        /// <summary>
        /// Month and Year are plain ints, so an unset value is 0 and is emitted as "0". That text
        /// is not blank, so GetParamInfo reports it as SomeSelected with a count of 1, never as
        /// AllSelected.
        /// </summary>
        [DataMember]
        public int Month;

        [DataMember]
        public int Year;

        [DataMember]
        public IDName DepartmentIDs;

        [DataMember]
        public IDName DesignationIDs;

        [DataMember]
        public IDName EmpCategoryIDs;

        [DataMember]
        public IDName EmpGradeIDs;

        [DataMember]
        public IDName EmployeeIDs;

        /// <summary>
        /// Emitted under cmbSalaryWages as GetHashCode text.
        /// </summary>
        [DataMember]
        public LANRERIASalaryWages SalaryWages;

        /// <summary>
        /// Emitted under cmbEmployeeType as GetHashCode text.
        /// </summary>
        [DataMember]
        public LANRERIAEmployeeType EmployeeType;

        [DataMember]
        public IDName ReportingToIDs;

        [DataMember]
        public IDName ShiftIDs;

        [DataMember]
        public IDName DepartmentSectionIDs;

        [DataMember]
        public IDName ProjectIDs;

        [DataMember]
        public IDName WorkOrderIDs;

        /// <summary>
        /// ProjectActivityIDs is initialised and copied, but no GetParamValue case reads it.
        /// </summary>
        [DataMember]
        public IDName ProjectActivityIDs;

        [DataMember]
        public IDName SiteIDs;

        [DataMember]
        public IDName Misc1IDs;

        [DataMember]
        public IDName Misc2IDs;

        [DataMember]
        public IDName Misc3IDs;

        [DataMember]
        public IDName Misc4IDs;

        [DataMember]
        public IDName Misc5IDs;

        /// <summary>
        /// Combo1 to Combo3 are integer choices emitted with ToString. Because "0" is never blank,
        /// these parameters always count as SomeSelected.
        /// </summary>
        [DataMember]
        public int Combo1;

        [DataMember]
        public int Combo2;

        [DataMember]
        public int Combo3;

        [DataMember]
        public IDName SalesExecutiveIDs;

        [DataMember]
        public IDName AgentIDs;

        /// <summary>
        /// The ChkCombo selections are reached through the cmbChkCombo1 to cmbChkCombo5 names
        /// rather than through txt names.
        /// </summary>
        [DataMember]
        public IDName ChkCombo1Values;

        [DataMember]
        public IDName ChkCombo2Values;

        [DataMember]
        public IDName ChkCombo3Values;

        [DataMember]
        public IDName ChkCombo4Values;

        [DataMember]
        public IDName ChkCombo5Values;

        [DataMember]
        public IDName ItemAttribute1IDs;

        [DataMember]
        public IDName ItemAttribute2IDs;

        [DataMember]
        public IDName ItemAttribute3IDs;

        [DataMember]
        public IDName ItemAttribute4IDs;

        [DataMember]
        public IDName ItemAttribute5IDs;

        [DataMember]
        public IDName ItemAttribute6IDs;

        [DataMember]
        public IDName ItemAttribute7IDs;

        [DataMember]
        public IDName ItemAttribute8IDs;

        [DataMember]
        public IDName ItemAttribute9IDs;

        [DataMember]
        public IDName ItemAttribute10IDs;

        /// <summary>
        /// FromAmount and ToAmount are doubles formatted with the current culture's ToString. For
        /// example, 1234.5 can come out as "1234,5" under a culture that uses a decimal comma.
        /// GetParamInfo would then split that at the comma and report 2 items.
        /// </summary>
        [DataMember]
        public double FromAmount;

        [DataMember]
        public double ToAmount;

        /// <summary>
        /// The five free-text boxes are returned as-is. A null or whitespace value leads
        /// GetParamInfo to report AllSelected.
        /// </summary>
        [DataMember]
        public string MiscTextBox1;

        [DataMember]
        public string MiscTextBox2;

        [DataMember]
        public string MiscTextBox3;

        [DataMember]
        public string MiscTextBox4;

        [DataMember]
        public string MiscTextBox5;

        [DataMember]
        public IDName TaxCodeIDs;

        [DataMember]
        public IDName CurrencyIDs;

        /// <summary>
        /// Only the `id` of this IDName is used, under txtExtraOnTop1, so its name part never
        /// reaches the report parameters.
        /// </summary>
        [DataMember]
        public IDName ExtraOnTop1;

        /// <summary>
        /// The date fields are strings that are neither parsed nor checked here. Their format is
        /// whatever the producer of the filter wrote, and a null date gives AllSelected.
        /// </summary>
        [DataMember]
        public string FromDate;

        [DataMember]
        public string ToDate;

        [DataMember]
        public string FromDate1;

        [DataMember]
        public string ToDate1;

        /// <summary>
        /// Check1 to Check5 become "1" or "0". Both are non-blank, so an unchecked box still
        /// reports SomeSelected with a count of 1.
        /// </summary>
        [DataMember]
        public bool Check1;

        [DataMember]
        public bool Check2;

        [DataMember]
        public bool Check3;

        [DataMember]
        public bool Check4;

        [DataMember]
        public bool Check5;

        /// <summary>
        /// Read only through its `id`, under the txtEmployeeAttrib name.
        /// </summary>
        [DataMember]
        public IDName EmployeeAttrib;

        /// <summary>
        /// Both status strings pass through unchanged. A comma-separated value is counted item by
        /// item in GetParamInfo.
        /// </summary>
        [DataMember]
        public string cmbchkStatusDoc;

        [DataMember]
        public string cmbchkStatusAuth;

        /// <summary>
        /// Emitted as "1" or "0" under chkSkipZeroBalance.
        /// </summary>
        [DataMember]
        public bool SkipZeroBalance;

        /// <summary>
        /// Surfaced under the UserID name, which has no txt prefix unlike the other IDName cases.
        /// </summary>
        [DataMember]
        public IDName UserIDs;

        /// <summary>
        /// UserType and userDataRightsEmployeeData are returned verbatim under the UserType and
        /// UserDataRightsEmployeeData names.
        /// </summary>
        [DataMember]
        public string UserType;

        [DataMember]
        public string userDataRightsEmployeeData;

        /// <summary>
        /// The ageing bands are created empty by SetDefault and shared by CopyValues. GetParamValue
        /// never reads this list, so it is not exposed through the named parameters.
        /// </summary>
        [DataMember]
        public List<LANRERIA_DecimalFromTo> AgeingList;

        /// <summary>
        /// The constructor leaves every field at its default, so a new instance has null IDName
        /// fields until SetDefault runs.
        /// </summary>
        public LANRERIAWebReportFilter()
        { 
        }
        /// <summary>
        /// Only fields that are null are replaced, and existing selections are kept. Calling it
        /// twice is harmless, and it is needed after deserialising or after copying from a filter
        /// that had nulls.
        /// </summary>
        public void SetDefault()
        {
            #region CreateEmptyObjects
            // Each line builds a fresh IDName, so no two fields share an instance after this
            // region runs.
            if (AgentIDs == null) AgentIDs = new IDName();
            if (BlockIDs == null) BlockIDs = new IDName();
            if (BranchIDs == null) BranchIDs = new IDName();
            if (BrandIDs == null) BrandIDs = new IDName();
            if (CostCenterIDs == null) CostCenterIDs = new IDName();
            if (CurrencyIDs == null) CurrencyIDs = new IDName();
            if (DepartmentIDs == null) DepartmentIDs = new IDName();
            if (DepartmentSectionIDs == null) DepartmentSectionIDs = new IDName();
            if (DesignationIDs == null) DesignationIDs = new IDName();
            if (DivisionIDs == null) DivisionIDs = new IDName();
            if (EmpCategoryIDs == null) EmpCategoryIDs = new IDName();
            if (EmpGradeIDs == null) EmpGradeIDs = new IDName();
            if (EmployeeIDs == null) EmployeeIDs = new IDName();
            if (FloorIDs == null) FloorIDs = new IDName();
            if (GLGroupIDs == null) GLGroupIDs = new IDName();
            if (GroupIDs == null) GroupIDs = new IDName();
            if (InventoryTypeIDs == null) InventoryTypeIDs = new IDName();
            if (ItemAttribute10IDs == null) ItemAttribute10IDs = new IDName();
            if (ItemAttribute1IDs == null) ItemAttribute1IDs = new IDName();
            if (ItemAttribute2IDs == null) ItemAttribute2IDs = new IDName();
            if (ItemAttribute3IDs == null) ItemAttribute3IDs = new IDName();
            if (ItemAttribute4IDs == null) ItemAttribute4IDs = new IDName();
            if (ItemAttribute5IDs == null) ItemAttribute5IDs = new IDName();
            if (ItemAttribute6IDs == null) ItemAttribute6IDs = new IDName();
            if (ItemAttribute7IDs == null) ItemAttribute7IDs = new IDName();
            if (ItemAttribute8IDs == null) ItemAttribute8IDs = new IDName();
            if (ItemAttribute9IDs == null) ItemAttribute9IDs = new IDName();
            if (ItemIDs == null) ItemIDs = new IDName();
            if (ItemSubDetail10IDs == null) ItemSubDetail10IDs = new IDName();
            if (ItemSubDetail1IDs == null) ItemSubDetail1IDs = new IDName();
            if (ItemSubDetail2IDs == null) ItemSubDetail2IDs = new IDName();
            if (ItemSubDetail3IDs == null) ItemSubDetail3IDs = new IDName();
            if (ItemSubDetail4IDs == null) ItemSubDetail4IDs = new IDName();
            if (ItemSubDetail5IDs == null) ItemSubDetail5IDs = new IDName();
            if (ItemSubDetail6IDs == null) ItemSubDetail6IDs = new IDName();
            if (ItemSubDetail7IDs == null) ItemSubDetail7IDs = new IDName();
            if (ItemSubDetail8IDs == null) ItemSubDetail8IDs = new IDName();
            if (ItemSubDetail9IDs == null) ItemSubDetail9IDs = new IDName();
            if (ItemTypeIDs == null) ItemTypeIDs = new IDName();
            if (LedgerIDs == null) LedgerIDs = new IDName();
            if (MainGroupIds == null) MainGroupIds = new IDName();
            if (MDAttribute1IDs == null) MDAttribute1IDs = new IDName();
            if (MDAttribute2IDs == null) MDAttribute2IDs = new IDName();
            if (MDAttribute3IDs == null) MDAttribute3IDs = new IDName();
            if (MDAttribute4IDs == null) MDAttribute4IDs = new IDName();
            if (MDAttribute5IDs == null) MDAttribute5IDs = new IDName();
            if (Misc1IDs == null) Misc1IDs = new IDName();
            if (Misc2IDs == null) Misc2IDs = new IDName();
            if (Misc3IDs == null) Misc3IDs = new IDName();
            if (Misc4IDs == null) Misc4IDs = new IDName();
            if (Misc5IDs == null) Misc5IDs = new IDName();
            if (PartyCategoryIDs == null) PartyCategoryIDs = new IDName();
            if (PartyGLIDs == null) PartyGLIDs = new IDName();
            if (PartyIDs == null) PartyIDs = new IDName();
            if (ProjectActivityIDs == null) ProjectActivityIDs = new IDName();
            if (ProjectIDs == null) ProjectIDs = new IDName();
            if (RegionIDs == null) RegionIDs = new IDName();
            if (ReportingToIDs == null) ReportingToIDs = new IDName();
            if (SalesExecutiveIDs == null) SalesExecutiveIDs = new IDName();
            if (ShiftIDs == null) ShiftIDs = new IDName();
            if (SiteIDs == null) SiteIDs = new IDName();
            if (SubGroupIDs == null) SubGroupIDs = new IDName();
            if (SubItemIDs == null) SubItemIDs = new IDName();
            if (SubLedgerIDs == null) SubLedgerIDs = new IDName();
            if (SubPartyIDs == null) SubPartyIDs = new IDName();
            if (TaxCodeIDs == null) TaxCodeIDs = new IDName();
            if (TerritoryIDs == null) TerritoryIDs = new IDName();
            if (ToBranchIDs == null) ToBranchIDs = new IDName();
            if (ToDivisionIDs == null) ToDivisionIDs = new IDName();
            if (ToWareHouseIDs == null) ToWareHouseIDs = new IDName();
            if (TowerIDs == null) TowerIDs = new IDName();
            if (TowerTypeIDs == null) TowerTypeIDs = new IDName();
            if (UPCIDs == null) UPCIDs = new IDName();
            if (UserIDs == null) UserIDs = new IDName();
            if (WarehouseGroupIDs == null) WarehouseGroupIDs = new IDName();
            if (WareHouseIDs == null) WareHouseIDs = new IDName();
            if (WorkOrderIDs == null) WorkOrderIDs = new IDName();
            if (ChkCombo1Values == null) ChkCombo1Values = new IDName();
            if (ChkCombo2Values == null) ChkCombo2Values = new IDName();
            if (ChkCombo3Values == null) ChkCombo3Values = new IDName();
            if (ChkCombo4Values == null) ChkCombo4Values = new IDName();
            if (ChkCombo5Values == null) ChkCombo5Values = new IDName();
            if (EmployeeAttrib == null) EmployeeAttrib = new IDName();
            if (ExtraOnTop1 == null) ExtraOnTop1 = new IDName();
            // AgeingList is the only field that gets a collection rather than an IDName. Strings,
            // enums and numbers are left untouched by this method.
            if (AgeingList == null) AgeingList = new List<LANRERIA_DecimalFromTo>();

            #endregion
        }

        /// <summary>
        /// Builds the descriptor for one named parameter from GetParamValue's text. The list state
        /// comes only from whether that text is blank.
        /// </summary>
        public FCADataReportParameterInfo GetParamInfo(LANRERIADataReportParameterNameEnum NameEnum)
        {
            FCADataReportParameterInfo toReturn = new FCADataReportParameterInfo();
            toReturn.Name = NameEnum;
            // For an IDName-backed name this throws NullReferenceException if the matching field
            // is still null, so call SetDefault first.
            toReturn.Value = GetParamValue(NameEnum);
            // Null, empty and whitespace-only values all take the AllSelected branch. Any other
            // text counts as an explicit selection, including "0" from an unchecked box or an
            // unset number.
            if (!string.IsNullOrWhiteSpace(toReturn.Value))
            {
                // The count is the number of comma-separated pieces, with no trimming or removal
                // of empty entries. For example, "3,7,9" gives 3, "5" gives 1, and "3,,9" and
                // "3,7," both give 3.
                toReturn.SelectedItemCount = toReturn.Value.Split(',').Length;
                toReturn.ListState = LANRERIADataReportListStateEnum.SomeSelected;
            }
            else
            {
                // SelectedItemCount is not set on this path, so it keeps whatever default the
                // descriptor type gives it.
                toReturn.ListState = LANRERIADataReportListStateEnum.AllSelected;
            }
            // Every descriptor returned here is marked visible, whichever branch was taken.
            toReturn.Visible = true;
            return toReturn;
        }

        /// <summary>
        /// Converts one field to the string a report parameter expects, chosen by the enum name.
        /// IDName fields give their `id`, enums give GetHashCode text, numbers give ToString text,
        /// bools give "1" or "0", and strings come back unchanged, possibly null.
        /// </summary>
        public string GetParamValue(LANRERIADataReportParameterNameEnum NameEnum)
        {
            switch (NameEnum)
            {
                case LANRERIADataReportParameterNameEnum.dtFrom:
                    return FromDate;
                case LANRERIADataReportParameterNameEnum.dtTo:
                    return ToDate;
                case LANRERIADataReportParameterNameEnum.cmbPartyType:
                    // Enum values are turned into text through GetHashCode. For an int-backed enum
                    // this is its numeric value, for example a member equal to 2 yields "2".
                    return cmbPartyType.GetHashCode().ToString();
                case LANRERIADataReportParameterNameEnum.cmbLevel:
                    return ItemInventoryLevel.GetHashCode().ToString();
                case LANRERIADataReportParameterNameEnum.cmbMonth:
                    return Month.ToString();
                case LANRERIADataReportParameterNameEnum.cmbYear:
                    return Year.ToString();
                case LANRERIADataReportParameterNameEnum.cmbSalaryWages:
                    return SalaryWages.GetHashCode().ToString();
                case LANRERIADataReportParameterNameEnum.cmbEmployeeType:
                    return EmployeeType.GetHashCode().ToString();
                case LANRERIADataReportParameterNameEnum.txtFromAmount:
                    // Both amount cases depend on the thread culture for the decimal separator and
                    // on double formatting for large or fractional values.
                    return FromAmount.ToString();
                case LANRERIADataReportParameterNameEnum.txtToAmount:
                    return ToAmount.ToString();
                case LANRERIADataReportParameterNameEnum.txtMiscTextBox1:
                    return MiscTextBox1;
                case LANRERIADataReportParameterNameEnum.txtMiscTextBox2:
                    return MiscTextBox2;
                case LANRERIADataReportParameterNameEnum.txtMiscTextBox3:
                    return MiscTextBox3;
                case LANRERIADataReportParameterNameEnum.txtMiscTextBox4:
                    return MiscTextBox4;
                case LANRERIADataReportParameterNameEnum.txtMiscTextBox5:
                    return MiscTextBox5;
                case LANRERIADataReportParameterNameEnum.dtFrom1:
                    return FromDate1;
                case LANRERIADataReportParameterNameEnum.dtTo1:
                    return ToDate1;
                case LANRERIADataReportParameterNameEnum.txtExtraOnTop1:
                    // This line and every `.id` case below dereference the IDName field directly.
                    // A filter that skipped SetDefault and lacks that member throws here.
                    return ExtraOnTop1.id;
                case LANRERIADataReportParameterNameEnum.txtEmployeeAttrib:
                    return EmployeeAttrib.id;
                case LANRERIADataReportParameterNameEnum.cmbchkStatusDoc:
                    return cmbchkStatusDoc;
                case LANRERIADataReportParameterNameEnum.cmbchkStatusAuth:
                    return cmbchkStatusAuth;
                case LANRERIADataReportParameterNameEnum.chkSkipZeroBalance:
                    // The boolean is encoded as "1" for true and "0" for false.
                    return SkipZeroBalance ? "1" : "0";
                case LANRERIADataReportParameterNameEnum.cmbCombo1:
                    return Combo1.ToString();
                case LANRERIADataReportParameterNameEnum.cmbCombo2:
                    return Combo2.ToString();
                case LANRERIADataReportParameterNameEnum.cmbCombo3:
                    return Combo3.ToString();
                case LANRERIADataReportParameterNameEnum.cmbchkItemBusinessType:
                    return chkItemBusinessTypes;
                case LANRERIADataReportParameterNameEnum.chkCheck1:
                    // Check1 to Check5 use the same "1" or "0" encoding as SkipZeroBalance.
                    return Check1 ? "1" : "0";
                case LANRERIADataReportParameterNameEnum.chkCheck2:
                    return Check2 ? "1" : "0";
                case LANRERIADataReportParameterNameEnum.chkCheck3:
                    return Check3 ? "1" : "0";
                case LANRERIADataReportParameterNameEnum.chkCheck4:
                    return Check4 ? "1" : "0";
                case LANRERIADataReportParameterNameEnum.chkCheck5:
                    return Check5 ? "1" : "0";
                case LANRERIADataReportParameterNameEnum.txtDescriptionCodeLike:
                    return DescriptionCodeLike;
                case LANRERIADataReportParameterNameEnum.UserType:
                    return UserType;
                case LANRERIADataReportParameterNameEnum.UserDataRightsEmployeeData:
                    return userDataRightsEmployeeData;
                // From here on, each case returns the `id` of one IDName selection. An empty `id`
                // means nothing was narrowed, which GetParamInfo reports as AllSelected.
                case LANRERIADataReportParameterNameEnum.txtDivision:
                    return DivisionIDs.id;
                case LANRERIADataReportParameterNameEnum.txtRegion:
                    return RegionIDs.id;
                case LANRERIADataReportParameterNameEnum.txtBranch:
                    return BranchIDs.id;
                case LANRERIADataReportParameterNameEnum.txtWareHouse:
                    return WareHouseIDs.id;
                case LANRERIADataReportParameterNameEnum.txtToBranch:
                    return ToBranchIDs.id;
                case LANRERIADataReportParameterNameEnum.txtToWareHouse:
                    return ToWareHouseIDs.id;
                case LANRERIADataReportParameterNameEnum.txtGLGroup:
                    return GLGroupIDs.id;
                case LANRERIADataReportParameterNameEnum.txtLedger:
                    return LedgerIDs.id;
                case LANRERIADataReportParameterNameEnum.txtSubLedger:
                    return SubLedgerIDs.id;
                case LANRERIADataReportParameterNameEnum.txtPartyGL:
                    return PartyGLIDs.id;
                case LANRERIADataReportParameterNameEnum.txtParty:
                    return PartyIDs.id;
                case LANRERIADataReportParameterNameEnum.txtSubParty:
                    return SubPartyIDs.id;
                case LANRERIADataReportParameterNameEnum.txtSalesExecutive:
                    return SalesExecutiveIDs.id;
                case LANRERIADataReportParameterNameEnum.txtTerritory:
                    return TerritoryIDs.id;
                case LANRERIADataReportParameterNameEnum.txtMainGroup:
                    return MainGroupIds.id;
                case LANRERIADataReportParameterNameEnum.txtGroup:
                    return GroupIDs.id;
                case LANRERIADataReportParameterNameEnum.txtSubGroup:
                    return SubGroupIDs.id;
                case LANRERIADataReportParameterNameEnum.txtItem:
                    return ItemIDs.id;
                case LANRERIADataReportParameterNameEnum.txtSubItem:
                    return SubItemIDs.id;
                case LANRERIADataReportParameterNameEnum.txtUPC:
                    return UPCIDs.id;
                case LANRERIADataReportParameterNameEnum.txtMisc1:
                    return Misc1IDs.id;
                case LANRERIADataReportParameterNameEnum.txtMisc2:
                    return Misc2IDs.id;
                case LANRERIADataReportParameterNameEnum.txtMisc3:
                    return Misc3IDs.id;
                case LANRERIADataReportParameterNameEnum.txtMisc4:
                    return Misc4IDs.id;
                case LANRERIADataReportParameterNameEnum.txtMisc5:
                    return Misc5IDs.id;
                case LANRERIADataReportParameterNameEnum.txtPartyCategory:
                    return PartyCategoryIDs.id;
                case LANRERIADataReportParameterNameEnum.txtAgent:
                    return AgentIDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail1:
                    return ItemSubDetail1IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail2:
                    return ItemSubDetail2IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail3:
                    return ItemSubDetail3IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail4:
                    return ItemSubDetail4IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail5:
                    return ItemSubDetail5IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail6:
                    return ItemSubDetail6IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail7:
                    return ItemSubDetail7IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail8:
                    return ItemSubDetail8IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail9:
                    return ItemSubDetail9IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemSubDetail10:
                    return ItemSubDetail10IDs.id;

                case LANRERIADataReportParameterNameEnum.txtItemAttribute1:
                    return ItemAttribute1IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute2:
                    return ItemAttribute2IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute3:
                    return ItemAttribute3IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute4:
                    return ItemAttribute4IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute5:
                    return ItemAttribute5IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute6:
                    return ItemAttribute6IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute7:
                    return ItemAttribute7IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute8:
                    return ItemAttribute8IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute9:
                    return ItemAttribute9IDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemAttribute10:
                    return ItemAttribute10IDs.id;
                case LANRERIADataReportParameterNameEnum.txtCurrency:
                    return CurrencyIDs.id;
                case LANRERIADataReportParameterNameEnum.txtTaxCode:
                    return TaxCodeIDs.id;
                case LANRERIADataReportParameterNameEnum.txtBlock:
                    return BlockIDs.id;
                case LANRERIADataReportParameterNameEnum.txtTowerType:
                    return TowerTypeIDs.id;
                case LANRERIADataReportParameterNameEnum.txtTower:
                    return TowerIDs.id;
                case LANRERIADataReportParameterNameEnum.txtFloor:
                    return FloorIDs.id;
                case LANRERIADataReportParameterNameEnum.txtInventoryType:
                    return InventoryTypeIDs.id;
                case LANRERIADataReportParameterNameEnum.txtDepartment:
                    return DepartmentIDs.id;
                case LANRERIADataReportParameterNameEnum.txtDesignation:
                    return DesignationIDs.id;
                case LANRERIADataReportParameterNameEnum.txtCategory:
                    return EmpCategoryIDs.id;
                case LANRERIADataReportParameterNameEnum.txtGrade:
                    return EmpGradeIDs.id;
                case LANRERIADataReportParameterNameEnum.txtShift:
                    return ShiftIDs.id;
                case LANRERIADataReportParameterNameEnum.txtEmployee:
                    return EmployeeIDs.id;
                case LANRERIADataReportParameterNameEnum.txtReportingTo:
                    return ReportingToIDs.id;
                case LANRERIADataReportParameterNameEnum.txtBrand:
                    return BrandIDs.id;
                case LANRERIADataReportParameterNameEnum.txtProject:
                    return ProjectIDs.id;
                case LANRERIADataReportParameterNameEnum.txtWorkOrder:
                    return WorkOrderIDs.id;
                case LANRERIADataReportParameterNameEnum.txtSite:
                    return SiteIDs.id;
                case LANRERIADataReportParameterNameEnum.txtDepartmentSection:
                    return DepartmentSectionIDs.id;
                case LANRERIADataReportParameterNameEnum.txtItemType:
                    return ItemTypeIDs.id;
                case LANRERIADataReportParameterNameEnum.txtToDivision:
                    return ToDivisionIDs.id;
                case LANRERIADataReportParameterNameEnum.txtWarehouseGroup:
                    return WarehouseGroupIDs.id;
                // The enum name UserID maps to the UserIDs field.
                case LANRERIADataReportParameterNameEnum.UserID:
                    return UserIDs.id;                
                // The ChkCombo values come out the same way as the other selections, through their
                // `id`.
                case LANRERIADataReportParameterNameEnum.cmbChkCombo1:
                    return ChkCombo1Values.id;
                case LANRERIADataReportParameterNameEnum.cmbChkCombo2:
                    return ChkCombo2Values.id;
                case LANRERIADataReportParameterNameEnum.cmbChkCombo3:
                    return ChkCombo3Values.id;
                case LANRERIADataReportParameterNameEnum.cmbChkCombo4:
                    return ChkCombo4Values.id;
                case LANRERIADataReportParameterNameEnum.cmbChkCombo5:
                    return ChkCombo5Values.id;
                // Any name without a case, including MDAttribute, CostCenter and ProjectActivity,
                // returns an empty string rather than throwing. GetParamInfo therefore shows such
                // a name as AllSelected.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Assigns the filter fields of CopyFrom onto this instance field by field, leaving
        /// ViewName, printAddress and ViewClientType unchanged. A null CopyFrom throws on the first
        /// read.
        /// </summary>
        public void CopyValues(LANRERIAWebReportFilter CopyFrom)
        {
            // IDName values are assigned by reference, so both filters afterwards hold the same
            // selection objects. A later change to one's `id` shows in the other, and nulls in the
            // source are copied as nulls.
            this.MainGroupIds = CopyFrom.MainGroupIds;
            this.GroupIDs = CopyFrom.GroupIDs;
            this.SubGroupIDs = CopyFrom.SubGroupIDs;
            this.ItemIDs = CopyFrom.ItemIDs;
            this.SubItemIDs = CopyFrom.SubItemIDs;
            // Enum, int, double and bool fields are copied as values, so later changes to them on
            // either side stay independent.
            this.ItemInventoryLevel = CopyFrom.ItemInventoryLevel;
            this.ItemTypeIDs = CopyFrom.ItemTypeIDs;
            this.chkItemBusinessTypes = CopyFrom.chkItemBusinessTypes;
            this.UPCIDs = CopyFrom.UPCIDs;
            this.BrandIDs = CopyFrom.BrandIDs;
            this.DescriptionCodeLike = CopyFrom.DescriptionCodeLike;
            this.ItemSubDetail1IDs = CopyFrom.ItemSubDetail1IDs;
            this.ItemSubDetail2IDs = CopyFrom.ItemSubDetail2IDs;
            this.ItemSubDetail3IDs = CopyFrom.ItemSubDetail3IDs;
            this.ItemSubDetail4IDs = CopyFrom.ItemSubDetail4IDs;
            this.ItemSubDetail5IDs = CopyFrom.ItemSubDetail5IDs;
            this.ItemSubDetail6IDs = CopyFrom.ItemSubDetail6IDs;
            this.ItemSubDetail7IDs = CopyFrom.ItemSubDetail7IDs;
            this.ItemSubDetail8IDs = CopyFrom.ItemSubDetail8IDs;
            this.ItemSubDetail9IDs = CopyFrom.ItemSubDetail9IDs;
            this.ItemSubDetail10IDs = CopyFrom.ItemSubDetail10IDs;
            this.MDAttribute1IDs = CopyFrom.MDAttribute1IDs;
            this.MDAttribute2IDs = CopyFrom.MDAttribute2IDs;
            this.MDAttribute3IDs = CopyFrom.MDAttribute3IDs;
            this.MDAttribute4IDs = CopyFrom.MDAttribute4IDs;
            this.MDAttribute5IDs = CopyFrom.MDAttribute5IDs;
            this.DivisionIDs = CopyFrom.DivisionIDs;
            this.ToDivisionIDs = CopyFrom.ToDivisionIDs;
            this.BranchIDs = CopyFrom.BranchIDs;
            this.WareHouseIDs = CopyFrom.WareHouseIDs;
            this.RegionIDs = CopyFrom.RegionIDs;
            this.ToBranchIDs = CopyFrom.ToBranchIDs;
            this.ToWareHouseIDs = CopyFrom.ToWareHouseIDs;
            this.WarehouseGroupIDs = CopyFrom.WarehouseGroupIDs;
            this.TerritoryIDs = CopyFrom.TerritoryIDs;
            this.GLGroupIDs = CopyFrom.GLGroupIDs;
            this.LedgerIDs = CopyFrom.LedgerIDs;
            this.SubLedgerIDs = CopyFrom.SubLedgerIDs;
            this.CostCenterIDs = CopyFrom.CostCenterIDs;
            this.PartyGLIDs = CopyFrom.PartyGLIDs;
            this.PartyCategoryIDs = CopyFrom.PartyCategoryIDs;
            this.PartyIDs = CopyFrom.PartyIDs;
            this.cmbPartyType = CopyFrom.cmbPartyType;
            this.SubPartyIDs = CopyFrom.SubPartyIDs;
            this.BlockIDs = CopyFrom.BlockIDs;
            this.TowerTypeIDs = CopyFrom.TowerTypeIDs;
            this.TowerIDs = CopyFrom.TowerIDs;
            this.FloorIDs = CopyFrom.FloorIDs;
            this.InventoryTypeIDs = CopyFrom.InventoryTypeIDs;
            this.Month = CopyFrom.Month;
            this.Year = CopyFrom.Year;
            this.DepartmentIDs = CopyFrom.DepartmentIDs;
            this.DesignationIDs = CopyFrom.DesignationIDs;
            this.EmpCategoryIDs = CopyFrom.EmpCategoryIDs;
            this.EmpGradeIDs = CopyFrom.EmpGradeIDs;
            this.EmployeeIDs = CopyFrom.EmployeeIDs;
            this.SalaryWages = CopyFrom.SalaryWages;
            this.EmployeeType = CopyFrom.EmployeeType;
            this.ReportingToIDs = CopyFrom.ReportingToIDs;
            this.ShiftIDs = CopyFrom.ShiftIDs;
            this.DepartmentSectionIDs = CopyFrom.DepartmentSectionIDs;
            this.ProjectIDs = CopyFrom.ProjectIDs;
            this.WorkOrderIDs = CopyFrom.WorkOrderIDs;
            this.ProjectActivityIDs = CopyFrom.ProjectActivityIDs;
            this.SiteIDs = CopyFrom.SiteIDs;
            this.Misc1IDs = CopyFrom.Misc1IDs;
            this.Misc2IDs = CopyFrom.Misc2IDs;
            this.Misc3IDs = CopyFrom.Misc3IDs;
            this.Misc4IDs = CopyFrom.Misc4IDs;
            this.Misc5IDs = CopyFrom.Misc5IDs;
            this.Combo1 = CopyFrom.Combo1;
            this.Combo2 = CopyFrom.Combo2;
            this.Combo3 = CopyFrom.Combo3;
            this.SalesExecutiveIDs = CopyFrom.SalesExecutiveIDs;
            this.AgentIDs = CopyFrom.AgentIDs;
            this.ChkCombo1Values = CopyFrom.ChkCombo1Values;
            this.ChkCombo2Values = CopyFrom.ChkCombo2Values;
            this.ChkCombo3Values = CopyFrom.ChkCombo3Values;
            this.ChkCombo4Values = CopyFrom.ChkCombo4Values;
            this.ChkCombo5Values = CopyFrom.ChkCombo5Values;
            this.ItemAttribute1IDs = CopyFrom.ItemAttribute1IDs;
            this.ItemAttribute2IDs = CopyFrom.ItemAttribute2IDs;
            this.ItemAttribute3IDs = CopyFrom.ItemAttribute3IDs;
            this.ItemAttribute4IDs = CopyFrom.ItemAttribute4IDs;
            this.ItemAttribute5IDs = CopyFrom.ItemAttribute5IDs;
            this.ItemAttribute6IDs = CopyFrom.ItemAttribute6IDs;
            this.ItemAttribute7IDs = CopyFrom.ItemAttribute7IDs;
            this.ItemAttribute8IDs = CopyFrom.ItemAttribute8IDs;
            this.ItemAttribute9IDs = CopyFrom.ItemAttribute9IDs;
            this.ItemAttribute10IDs = CopyFrom.ItemAttribute10IDs;
            this.FromAmount = CopyFrom.FromAmount;
            this.ToAmount = CopyFrom.ToAmount;
            this.MiscTextBox1 = CopyFrom.MiscTextBox1;
            this.MiscTextBox2 = CopyFrom.MiscTextBox2;
            this.MiscTextBox3 = CopyFrom.MiscTextBox3;
            this.MiscTextBox4 = CopyFrom.MiscTextBox4;
            this.MiscTextBox5 = CopyFrom.MiscTextBox5;
            this.TaxCodeIDs = CopyFrom.TaxCodeIDs;
            this.CurrencyIDs = CopyFrom.CurrencyIDs;
            this.ExtraOnTop1 = CopyFrom.ExtraOnTop1;
            this.FromDate = CopyFrom.FromDate;
            this.ToDate = CopyFrom.ToDate;
            this.FromDate1 = CopyFrom.FromDate1;
            this.ToDate1 = CopyFrom.ToDate1;
            this.Check1 = CopyFrom.Check1;
            this.Check2 = CopyFrom.Check2;
            this.Check3 = CopyFrom.Check3;
            this.Check4 = CopyFrom.Check4;
            this.Check5 = CopyFrom.Check5;
            this.EmployeeAttrib = CopyFrom.EmployeeAttrib;
            this.cmbchkStatusDoc = CopyFrom.cmbchkStatusDoc;
            this.cmbchkStatusAuth = CopyFrom.cmbchkStatusAuth;
            this.SkipZeroBalance = CopyFrom.SkipZeroBalance;
            this.UserType = CopyFrom.UserType;
            this.userDataRightsEmployeeData = CopyFrom.userDataRightsEmployeeData;
            this.UserIDs = CopyFrom.UserIDs;
            // The same list instance is shared, not cloned. Adding an ageing band through one
            // filter adds it to both.
            this.AgeingList = CopyFrom.AgeingList;
        }
    }
}
