/*
 * Declares the enumerations that name fixed integer settings for the database mode, counters,
 * report definitions and parameters, credit rules, dashboards and login, plus one static holder of
 * process-wide debug values. No methods are declared here: callers compare, cast and store these
 * numbers, so any value already persisted or exchanged depends on the numbers staying as written.
 * Four of the report enums carry XmlEnum attributes, so XmlSerializer reads and writes a fixed
 * string for each member instead of its name. Their FC-prefixed counterparts repeat the same
 * numbers without that mapping. Members with no explicit value take the previous value plus one,
 * starting at zero.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using System.Runtime.Serialization;

namespace ObmeNia
{
	/// <summary>
	/// Values are explicit, so SQL stays 0 and MySQL stays 1 even if the members are reordered;
	/// default(LANRERIADatabaseMode) is SQL.
	/// </summary>
	public enum LANRERIADatabaseMode
	{
		SQL = 0,
		MySQL = 1
	}

	/// <summary>
	/// No member has an explicit value, so they number 0 to 3 in declaration order: DataBankAuto 0,
	/// Mannual 1, MDB 2, DataBankManual 3. Inserting a member anywhere but the end shifts every
	/// later number and changes the meaning of any value already stored as an integer.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataOption
	{
		DataBankAuto,
		Mannual,
		MDB,
		DataBankManual
	}

	//need not to be delete
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACounterSalesman
	{
		/// <summary>
		/// Zero means no salesman entry; the other four values pair a placement, header or line
		/// item, with whether entry is compulsory or optional, so 1 and 3 are the compulsory ones
		/// and 2 and 4 the optional ones.
		/// </summary>
		NotRequired = 0,
		AtHeaderCompulsory = 1,
		AtHeaderOptional = 2,
		AtLineItemCompulsory = 3,
		AtLineItemOptional = 4,
	}

	//need not to be delete
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACounterPreferences
	{
		/// <summary>
		/// Numbering starts at 1 and no member has the value 0, so
		/// default(LANRERIACounterPreferences), or an unassigned field of this type, holds 0, which
		/// Enum.IsDefined rejects and ToString prints as "0".
		/// </summary>
		AllowCreditBill = 1,
		EnableHoldRefreshFunctionality = 2,
		DayOpenDayCloseRequired = 3,
		FootfallPopupRequired = 4,
		AlterationApplicable = 5,
		PromotionApplicable = 6,
		AutoQuantity = 7,
		AllowCustomerChange = 8,
		AllowBrandChange = 9,
		AllowBuyBack = 10,
		AllowToGenerateGSTNInvoice = 11
	}

	//need not to be delete
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACounterPrintFormat
	{
		/// <summary>
		/// Default is the only member, with the implicit value 0, so it is also what an unassigned
		/// field of this type holds.
		/// </summary>
		Default,
	}
	/// <summary>
	/// Implicit values run from 0 to 5 in declaration order, so hh_mm is 3, hh_mm_24 is 4 and
	/// DD_MMM_YYYY is 5; a format appended at the end leaves the existing numbers unchanged.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADateTimeType
	{
		DD_MM_YYYY, // 0
		DD_MM_YY,
		MM_DD_YYYY,
		hh_mm,//eticket
		hh_mm_24,//24 hour format
		DD_MMM_YYYY,
	}
	/// <summary>
	/// Each member's value equals the number its name spells, so (int)LANRERIADecimalOption.Three
	/// is 3 and the integer 2 casts straight back to Two; casting 6 gives an unnamed value outside
	/// the declared range of 0 to 5.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADecimalOption
	{ 
		Zero = 0,
		One = 1,
		Two = 2,
		Three = 3,
		Four = 4,
		Five = 5,
	}
	/// <summary>
	/// Implicit values: CurStyleNone 0, CurStyleInternational 1, CurStyleIndian 2; an unset value
	/// reads as CurStyleNone.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACurrencyStyle
	{
		CurStyleNone,
		CurStyleInternational,
		CurStyleIndian
	}
	/// <summary>
	/// India is 0 and International is 1, the reverse of LANRERIACurrencyStyle, where international
	/// style is 1 and Indian is 2, so casting a number from one enum to the other does not pair the
	/// same-named options.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACurrencyWordMapping
	{
		India,
		International
	}
	/// <summary>
	/// Both fields are static, so there is one DebugMode flag and one headerInfo reference for the
	/// whole application domain, and every reader sees whatever the last writer stored. DebugMode
	/// starts as false and headerInfo as null until something assigns them.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public static class LANRERIADebugParameter
	{
		[System.Runtime.Serialization.DataMember]
		public static bool DebugMode;
		[System.Runtime.Serialization.DataMember]
		public static HeaderInfo headerInfo;
	}
	/// <summary>
	/// ActualDays 0, WorkingDays 1, FixedDays 2 by implicit numbering; an unset value reads as
	/// ActualDays.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADaysInMonth
	{
		ActualDays,
		WorkingDays,
		FixedDays
	}
	/// <summary>
	/// XmlEnum makes XmlSerializer write and read the digit string instead of the member name, so
	/// SomeSelected appears in XML as "2" and the text "3" reads back as AllSelected; text matching
	/// none of the five strings is rejected on deserialization. The values equal
	/// FCDataReportListStateEnum member for member.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportListStateEnum
	{
		[System.Xml.Serialization.XmlEnum("0")]NotApplicable = 0,
		[System.Xml.Serialization.XmlEnum("1")]SingleSelectionOnly = 1,
		[System.Xml.Serialization.XmlEnum("2")]SomeSelected = 2,
		[System.Xml.Serialization.XmlEnum("3")]AllSelected = 3,
		[System.Xml.Serialization.XmlEnum("4")]NoneSelected = 4
	}
	/// <summary>
	/// Values 0 to 9 are explicit and match FCDataReportColumnDataType member for member, so an
	/// integer cast between the two enums keeps the same name; for example 6 is Quantity in both.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportColumnDataType
	{
		String = 0,
		Numeric = 1,
		Date = 2,
		Time = 3,
		Currency = 4,
		BaseCurrency = 5,
		Quantity = 6,
		MultiLineText = 7,
		Image = 8,
		Guid = 9
	}
	/// <summary>
	/// Values 0 and 3 to 9 line up with LANRERIADataReportViewClientTypeForFill, but 1 and 2 do
	/// not: casting BandedGridView (1) to the fill enum gives Merged, and AdvBandedGridView (2)
	/// gives Normal, while PivotGridView through TimeLineView keep their names.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportViewClientType
	{
		None = 0,
		BandedGridView = 1,
		AdvBandedGridView = 2,
		PivotGridView = 3,
		TreeView = 4,
		CardView = 5,
		DocView = 6,
		EntryGrid_PrintAsDocument=7,
		GanttView=8,
		TimeLineView=9
	}

	/// <summary>
	/// Shares 0 and 3 to 9 with LANRERIADataReportViewClientType; only 1 and 2 carry different
	/// names here, so code that casts between the two relies on that positional pairing.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportViewClientTypeForFill
	{
		None = 0,
		Merged = 1,
		Normal = 2,
		PivotGridView = 3,
		TreeView = 4,
		CardView = 5,
		DocView = 6,
		EntryGrid_PrintAsDocument=7,
		GanttView=8,
		TimeLineView=9
	}
	/// <summary>
	/// Values 0 to 9 are explicit and identical to FCDataType, so casting between the two keeps the
	/// member name; None at 0 is the default.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataType
	{
		None = 0,
		MiscPercentage = 1,
		MiscValue = 2,
		ItemValue = 3,
		ItemRate = 4,
		Amount = 5,
		Party = 6,
		Branch = 7,
		VoucherDate = 8,
		MainGrid = 9,
	}
	/// <summary>
	/// The digit strings in XmlEnum fix the XML text for each control kind, so
	/// LANRERIACheckedComboBox is written as "4". The numbers match
	/// FCDataReportParamControlTypeEnum, which lacks the mapping and so is written by member name.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportParamControlTypeEnum
	{
		[System.Xml.Serialization.XmlEnum("0")]NonControlParam = 0,
		[System.Xml.Serialization.XmlEnum("1")]LANRERIADateTime = 1,
		[System.Xml.Serialization.XmlEnum("2")]LANRERIATextBox = 2,
		[System.Xml.Serialization.XmlEnum("3")]LANRERIAComboBox = 3,
		[System.Xml.Serialization.XmlEnum("4")]LANRERIACheckedComboBox = 4,
		[System.Xml.Serialization.XmlEnum("5")]LANRERIATextList = 5,
		[System.Xml.Serialization.XmlEnum("6")]LANRERIACheckBox = 6
	}
	/// <summary>
	/// Same pattern as the control-type enum: XML text "0" to "3" and values identical to
	/// FCDataReportParamControlSubTypeEnum.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportParamControlSubTypeEnum
	{
		[System.Xml.Serialization.XmlEnum("0")]String = 0,
		[System.Xml.Serialization.XmlEnum("1")]Numeric = 1,
		[System.Xml.Serialization.XmlEnum("2")]BaseCurrency = 2,
		[System.Xml.Serialization.XmlEnum("3")]DocCurrency = 3
	}
	/// <summary>
	/// Each XmlEnum string equals its member name, so the XML text is what XmlSerializer would
	/// write anyway, but it stays pinned to that string if a member is renamed. Values fall into
	/// three separate ranges, 0 to 116, 300 to 303 and 500 to 506, so a number between them, such
	/// as 200, names no member.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportParameterNameEnum
	{
		[System.Xml.Serialization.XmlEnum("txtDivision")]txtDivision = 0,
		[System.Xml.Serialization.XmlEnum("txtRegion")]txtRegion = 1,
		[System.Xml.Serialization.XmlEnum("txtBranch")]txtBranch = 2,
		[System.Xml.Serialization.XmlEnum("txtWareHouse")]txtWareHouse = 3,
		[System.Xml.Serialization.XmlEnum("txtToBranch")]txtToBranch = 4,
		[System.Xml.Serialization.XmlEnum("txtToWareHouse")]txtToWareHouse = 5,
		[System.Xml.Serialization.XmlEnum("dtFrom")]dtFrom = 6,
		[System.Xml.Serialization.XmlEnum("dtTo")]dtTo = 7,
		[System.Xml.Serialization.XmlEnum("txtGLGroup")]txtGLGroup = 8,
		[System.Xml.Serialization.XmlEnum("txtLedger")]txtLedger = 9,
		[System.Xml.Serialization.XmlEnum("txtSubLedger")]txtSubLedger = 10,
		[System.Xml.Serialization.XmlEnum("cmbPartyType")]cmbPartyType = 11,
		[System.Xml.Serialization.XmlEnum("txtPartyGL")]txtPartyGL = 12,
		[System.Xml.Serialization.XmlEnum("txtParty")]txtParty = 13,
		[System.Xml.Serialization.XmlEnum("txtSubParty")]txtSubParty = 14,
		[System.Xml.Serialization.XmlEnum("txtSalesExecutive")]txtSalesExecutive = 15,
		[System.Xml.Serialization.XmlEnum("txtTerritory")]txtTerritory = 16,
		[System.Xml.Serialization.XmlEnum("cmbLevel")]cmbLevel = 17,
		[System.Xml.Serialization.XmlEnum("txtMainGroup")]txtMainGroup = 18,
		[System.Xml.Serialization.XmlEnum("txtGroup")]txtGroup = 19,
		[System.Xml.Serialization.XmlEnum("txtSubGroup")]txtSubGroup = 20,
		[System.Xml.Serialization.XmlEnum("txtItem")]txtItem = 21,
		[System.Xml.Serialization.XmlEnum("txtSubItem")]txtSubItem = 22,
		[System.Xml.Serialization.XmlEnum("txtUPC")]txtUPC = 23,
		[System.Xml.Serialization.XmlEnum("txtTarrifHeading")]txtTarrifHeading = 24,
		[System.Xml.Serialization.XmlEnum("txtMisc1")]txtMisc1 = 25,
		[System.Xml.Serialization.XmlEnum("txtMisc2")]txtMisc2 = 26,
		[System.Xml.Serialization.XmlEnum("txtMisc3")]txtMisc3 = 27,
		[System.Xml.Serialization.XmlEnum("txtMisc4")]txtMisc4 = 28,
		[System.Xml.Serialization.XmlEnum("txtMisc5")]txtMisc5 = 29,
		[System.Xml.Serialization.XmlEnum("cmbUserDefineList1")]cmbUserDefineList1 = 30,
		[System.Xml.Serialization.XmlEnum("cmbUserDefineList2")]cmbUserDefineList2 = 31,
		[System.Xml.Serialization.XmlEnum("cmbChkCombo1")]cmbChkCombo1 = 32,
		[System.Xml.Serialization.XmlEnum("cmbChkCombo2")]cmbChkCombo2 = 33,
		[System.Xml.Serialization.XmlEnum("txtPartyCategory")]txtPartyCategory = 34,
		[System.Xml.Serialization.XmlEnum("txtAgent")]txtAgent = 35,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail1")]txtItemSubDetail1 = 36,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail2")]txtItemSubDetail2 = 37,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail3")]txtItemSubDetail3 = 38,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail4")]txtItemSubDetail4 = 39,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail5")]txtItemSubDetail5 = 40,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail6")]txtItemSubDetail6 = 41,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail7")]txtItemSubDetail7 = 42,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail8")]txtItemSubDetail8 = 43,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail9")]txtItemSubDetail9 = 44,
		[System.Xml.Serialization.XmlEnum("txtItemSubDetail10")]txtItemSubDetail10 = 45,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute1")]txtItemAttribute1 = 46,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute2")]txtItemAttribute2 = 47,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute3")]txtItemAttribute3 = 48,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute4")]txtItemAttribute4 = 49,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute5")]txtItemAttribute5 = 50,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute6")]txtItemAttribute6 = 51,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute7")]txtItemAttribute7 = 52,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute8")]txtItemAttribute8 = 53,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute9")]txtItemAttribute9 = 54,
		[System.Xml.Serialization.XmlEnum("txtItemAttribute10")]txtItemAttribute10 = 55,
		[System.Xml.Serialization.XmlEnum("txtCurrency")]txtCurrency = 56,
		[System.Xml.Serialization.XmlEnum("txtTaxCode")]txtTaxCode = 57,
		[System.Xml.Serialization.XmlEnum("txtBlock")]txtBlock = 58,
		[System.Xml.Serialization.XmlEnum("txtTowerType")]txtTowerType = 59,
		[System.Xml.Serialization.XmlEnum("txtTower")]txtTower = 60,
		[System.Xml.Serialization.XmlEnum("txtFloor")]txtFloor = 61,
		[System.Xml.Serialization.XmlEnum("txtInventoryType")]txtInventoryType = 62,
		[System.Xml.Serialization.XmlEnum("cmbMonth")]cmbMonth = 63,
		[System.Xml.Serialization.XmlEnum("cmbYear")]cmbYear = 64,
		[System.Xml.Serialization.XmlEnum("txtDepartment")]txtDepartment = 65,
		[System.Xml.Serialization.XmlEnum("txtDesignation")]txtDesignation = 66,
		[System.Xml.Serialization.XmlEnum("txtCategory")]txtCategory = 67,
		[System.Xml.Serialization.XmlEnum("txtGrade")]txtGrade = 68,
		[System.Xml.Serialization.XmlEnum("txtShift")]txtShift = 69,
		[System.Xml.Serialization.XmlEnum("txtEmployee")]txtEmployee = 70,
		[System.Xml.Serialization.XmlEnum("cmbSalaryWages")]cmbSalaryWages = 71,
		[System.Xml.Serialization.XmlEnum("cmbEmployeeType")]cmbEmployeeType = 72,
		[System.Xml.Serialization.XmlEnum("txtReportingTo")]txtReportingTo = 73,
		[System.Xml.Serialization.XmlEnum("btnAgeing")]btnAgeing = 74,
		[System.Xml.Serialization.XmlEnum("txtBrand")]txtBrand = 75,
		[System.Xml.Serialization.XmlEnum("txtFromAmount")]txtFromAmount = 76,
		[System.Xml.Serialization.XmlEnum("txtToAmount")]txtToAmount = 77,
		[System.Xml.Serialization.XmlEnum("txtMiscTextBox1")]txtMiscTextBox1 = 78,
		[System.Xml.Serialization.XmlEnum("txtMiscTextBox2")]txtMiscTextBox2 = 79,
		[System.Xml.Serialization.XmlEnum("txtMiscTextBox3")]txtMiscTextBox3 = 80,
		[System.Xml.Serialization.XmlEnum("txtMiscTextBox4")]txtMiscTextBox4 = 81,
		[System.Xml.Serialization.XmlEnum("txtMiscTextBox5")]txtMiscTextBox5 = 82,
		[System.Xml.Serialization.XmlEnum("txtProject")]txtProject = 83,
		[System.Xml.Serialization.XmlEnum("txtWorkOrder")]txtWorkOrder = 84,
		[System.Xml.Serialization.XmlEnum("txtSite")]txtSite = 85,
		[System.Xml.Serialization.XmlEnum("txtExtraOnTop1")]txtExtraOnTop1 = 86,
		[System.Xml.Serialization.XmlEnum("dtFrom1")]dtFrom1 = 87,
		[System.Xml.Serialization.XmlEnum("dtTo1")]dtTo1 = 88,
		[System.Xml.Serialization.XmlEnum("txtEmployeeAttrib")]txtEmployeeAttrib = 89,
		[System.Xml.Serialization.XmlEnum("cmbchkStatusDoc")]cmbchkStatusDoc = 90,
		[System.Xml.Serialization.XmlEnum("cmbchkStatusAuth")]cmbchkStatusAuth = 91,
		[System.Xml.Serialization.XmlEnum("chkSkipZeroBalance")]chkSkipZeroBalance = 92,
		[System.Xml.Serialization.XmlEnum("cmbCombo1")]cmbCombo1 = 93,
		[System.Xml.Serialization.XmlEnum("cmbCombo2")]cmbCombo2 = 94,
		[System.Xml.Serialization.XmlEnum("txtDepartmentSection")]txtDepartmentSection = 95,
		[System.Xml.Serialization.XmlEnum("cmbCombo3")]cmbCombo3 = 96,
		[System.Xml.Serialization.XmlEnum("txtItemType")]txtItemType = 97,
		[System.Xml.Serialization.XmlEnum("cmbchkItemBusinessType")]cmbchkItemBusinessType = 98,
		[System.Xml.Serialization.XmlEnum("cmbChkCombo3")]cmbChkCombo3 = 99,
		[System.Xml.Serialization.XmlEnum("cmbChkCombo4")]cmbChkCombo4 = 100,
		[System.Xml.Serialization.XmlEnum("chkCheck1")]chkCheck1 = 101,
		[System.Xml.Serialization.XmlEnum("chkCheck2")]chkCheck2 = 102,
		[System.Xml.Serialization.XmlEnum("chkCheck3")]chkCheck3 = 103,
		[System.Xml.Serialization.XmlEnum("chkCheck4")]chkCheck4 = 104,
		[System.Xml.Serialization.XmlEnum("chkCheck5")]chkCheck5 = 105,
		[System.Xml.Serialization.XmlEnum("txtDescriptionCodeLike")]txtDescriptionCodeLike = 106,
		[System.Xml.Serialization.XmlEnum("txtProjectActivity")]txtProjectActivity = 107,
		[System.Xml.Serialization.XmlEnum("txtCostCenter")]txtCostCenter = 108,
		[System.Xml.Serialization.XmlEnum("txtMDAttribute1")]txtMDAttribute1 = 109,
		[System.Xml.Serialization.XmlEnum("txtMDAttribute2")]txtMDAttribute2 = 110,
		[System.Xml.Serialization.XmlEnum("txtMDAttribute3")]txtMDAttribute3 = 111,
		[System.Xml.Serialization.XmlEnum("txtMDAttribute4")]txtMDAttribute4 = 112,
		[System.Xml.Serialization.XmlEnum("txtMDAttribute5")]txtMDAttribute5 = 113,
		[System.Xml.Serialization.XmlEnum("txtToDivision")]txtToDivision = 114,
		[System.Xml.Serialization.XmlEnum("cmbChkCombo5")]cmbChkCombo5 = 115,
		[System.Xml.Serialization.XmlEnum("txtWarehouseGroup")]txtWarehouseGroup = 116,

		/// <summary>
		/// Numbers restart at 300, so members appended to the first block up to 299 do not collide
		/// with these.
		/// </summary>
		[System.Xml.Serialization.XmlEnum("cmbReportName")]cmbReportName = 300,
		[System.Xml.Serialization.XmlEnum("cmbViewName")]cmbViewName = 301,
		[System.Xml.Serialization.XmlEnum("cmbViewClientType")]cmbViewClientType = 302,
		[System.Xml.Serialization.XmlEnum("cmbPrintAddress")]cmbPrintAddress = 303,

		/// <summary>
		/// Third block, 500 to 506; numbers 304 to 499 are unused, so either block can grow without
		/// renumbering the other.
		/// </summary>
		[System.Xml.Serialization.XmlEnum("WidgetPublishedID")]WidgetPublishedID = 500,
		[System.Xml.Serialization.XmlEnum("UserID")]UserID = 501,
		[System.Xml.Serialization.XmlEnum("CompanyID")]CompanyID = 502,
		[System.Xml.Serialization.XmlEnum("LoginDivisionID")]LoginDivisionID = 503,
		[System.Xml.Serialization.XmlEnum("UserType")]UserType = 504,
		[System.Xml.Serialization.XmlEnum("UserDataRightsEmployeeData")]UserDataRightsEmployeeData = 505,
		[System.Xml.Serialization.XmlEnum("AgeingHistory")]AgeingHistory = 506,

	}

	/// <summary>
	/// Starts at 1 with no zero member, so default(LANRERIADataReportPredefinedColumns) is an
	/// unnamed 0.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportPredefinedColumns
	{
		LANRERIARunningBalance = 1,
		LANRERIARunningBalanceFC = 2,
		FCASNo = 3,
	}
	/// <summary>
	/// None at 0 is the default, so an unset mode means no running-balance recalculation is
	/// selected.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportRunningBalanceCalcMode
	{
		None = 0,
		GroupingChange = 1,
		SortingChange = 2
	}
	/// <summary>
	/// Values skip 3 and 4: Average is 5 and RunningBalanceValue 6, so casting 3 or 4 gives an
	/// unnamed value that Enum.IsDefined rejects.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADataReportGroupOperation
	{
		None = 0,
		Sum = 1,
		Count = 2,
		Average = 5,
		RunningBalanceValue = 6
	}
	/// <summary>
	/// Holds only the view kinds 1 to 4, with the same numbers as LANRERIADataReportViewClientType;
	/// there is no 0 member, so the default is unnamed, and casting 5, CardView in the larger enum,
	/// lands outside this list.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportDashBoardView
	{
		BandedGridView = 1,
		AdvBandedGridView = 2,
		PivotGridView = 3,
		TreeView = 4
	}
	/// <summary>
	/// LANRERIANotApplicable is -1, so the default value 0 is None rather than not-applicable; a
	/// stored -1 has to be tested for separately from None. Values 1 to 5 name the individual limit
	/// checks.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACreditLimitApply
	{
		LANRERIANotApplicable = -1,
		None = 0,
		CreditLimit = 1,
		MaxLimit = 2,
		CreditDays = 3,
		AnyExceed = 4,
		CreditLimitOnApproval = 5
	}
	/// <summary>
	/// Party 0 through SubPartyBrandWise 3 by implicit numbering, with Party as the default.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACreditLimitBasedOn
	{
		Party,
		SubParty,
		PartyBrandWise,
		SubPartyBrandWise
	}

	/// <summary>
	/// NotRequired 0, LimitedCustomer 1, AllCustomer 2; two of these names also appear at the end
	/// of FCDataReportParameterNameEnum with different numbers.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACustomerItemGroupBrandBinding
	{
		NotRequired,
		LimitedCustomer,
		AllCustomer
	}
	
	/// <summary>
	/// Explicit values 0 to 3; InvoiceDate at 0 is the default.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACreditDaysBasedOn
	{
		InvoiceDate=0,
		InvoiceRefDate=1,
		GRNDispatchDate=2,
		ShippingDate=3
	}
	/// <summary>
	/// As in LANRERIACreditLimitApply, -1 marks not applicable while 0 is Multiple, so an unset
	/// field reads as Multiple, not as not applicable.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACustomerVendorSpecification
	{
		LANRERIANotApplicable = -1,
		Multiple = 0,
		Single = 1,
		NotRequired = 2
	}
	/// <summary>
	/// Repeats the 0 to 6 values of LANRERIADataReportParamControlTypeEnum without XmlEnum
	/// attributes, so XmlSerializer writes names such as "LANRERIATextBox" where the other enum
	/// writes "2"; an integer cast between the two keeps the member.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportParamControlTypeEnum
	{
		NonControlParam = 0,
		LANRERIADateTime = 1,
		LANRERIATextBox = 2,
		LANRERIAComboBox = 3,
		LANRERIACheckedComboBox = 4,
		LANRERIATextList = 5,
		LANRERIACheckBox = 6,
	}
	/// <summary>
	/// Same values 0 to 3 as LANRERIADataReportParamControlSubTypeEnum, without the XML digit
	/// mapping.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportParamControlSubTypeEnum
	{
		String = 0,
		Numeric = 1,
		BaseCurrency = 2,
		DocCurrency = 3
	}

	/// <summary>
	/// Same values 0 to 4 as LANRERIADataReportListStateEnum, without the XML digit mapping.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportListStateEnum
	{
		NotApplicable = 0,
		SingleSelectionOnly = 1,
		SomeSelected = 2,
		AllSelected = 3,
		NoneSelected = 4
	}
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportColumnDataType
	{
		String = 0,
		Numeric = 1,
		Date = 2,
		Time = 3,
		Currency = 4,
		BaseCurrency = 5,
		Quantity = 6,
		MultiLineText = 7,
		Image = 8,
		Guid = 9
	}
	/// <summary>
	/// Only 0 to 4; values 5 to 9 of LANRERIADataReportViewClientType, such as CardView, have no
	/// counterpart here, so a cast from the larger enum gives an unnamed number.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportViewClientType
	{
		None = 0,
		BandedGridView = 1,
		AdvBandedGridView = 2,
		PivotGridView = 3,
		TreeView = 4
	}
	/// <summary>
	/// Covers only 0 to 4 of LANRERIADataReportViewClientTypeForFill, with Merged 1 and Normal 2 in
	/// the same slots.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportViewClientTypeForFill
	{
		None = 0,
		Merged = 1,
		Normal = 2,
		PivotGridView = 3,
		TreeView = 4
	}
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataType
	{
		None = 0,
		MiscPercentage = 1,
		MiscValue = 2,
		ItemValue = 3,
		ItemRate = 4,
		Amount = 5,
		Party = 6,
		Branch = 7,
		VoucherDate = 8,
		MainGrid = 9,
	}


	/// <summary>
	/// Values 0 to 116, 300 to 303 and 500 to 506 repeat those of
	/// LANRERIADataReportParameterNameEnum, without XmlEnum attributes.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCDataReportParameterNameEnum
	{
		txtDivision = 0,
		txtRegion = 1,
		txtBranch = 2,
		txtWareHouse = 3,
		txtToBranch = 4,
		txtToWareHouse = 5,
		dtFrom = 6,
		dtTo = 7,
		txtGLGroup = 8,
		txtLedger = 9,
		txtSubLedger = 10,
		cmbPartyType = 11,
		txtPartyGL = 12,
		txtParty = 13,
		txtSubParty = 14,
		txtSalesExecutive = 15,
		txtTerritory = 16,
		cmbLevel = 17,
		txtMainGroup = 18,
		txtGroup = 19,
		txtSubGroup = 20,
		txtItem = 21,
		txtSubItem = 22,
		txtUPC = 23,
		txtTarrifHeading = 24,
		txtMisc1 = 25,
		txtMisc2 = 26,
		txtMisc3 = 27,
		txtMisc4 = 28,
		txtMisc5 = 29,
		cmbUserDefineList1 = 30,
		cmbUserDefineList2 = 31,
		cmbChkCombo1 = 32,
		cmbChkCombo2 = 33,
		txtPartyCategory = 34,
		txtAgent = 35,
		txtItemSubDetail1 = 36,
		txtItemSubDetail2 = 37,
		txtItemSubDetail3 = 38,
		txtItemSubDetail4 = 39,
		txtItemSubDetail5 = 40,
		txtItemSubDetail6 = 41,
		txtItemSubDetail7 = 42,
		txtItemSubDetail8 = 43,
		txtItemSubDetail9 = 44,
		txtItemSubDetail10 = 45,
		txtItemAttribute1 = 46,
		txtItemAttribute2 = 47,
		txtItemAttribute3 = 48,
		txtItemAttribute4 = 49,
		txtItemAttribute5 = 50,
		txtItemAttribute6 = 51,
		txtItemAttribute7 = 52,
		txtItemAttribute8 = 53,
		txtItemAttribute9 = 54,
		txtItemAttribute10 = 55,
		txtCurrency = 56,
		txtTaxCode = 57,
		txtBlock = 58,
		txtTowerType = 59,
		txtTower = 60,
		txtFloor = 61,
		txtInventoryType = 62,
		cmbMonth = 63,
		cmbYear = 64,
		txtDepartment = 65,
		txtDesignation = 66,
		txtCategory = 67,
		txtGrade = 68,
		txtShift = 69,
		txtEmployee = 70,
		cmbSalaryWages = 71,
		cmbEmployeeType = 72,
		txtReportingTo = 73,
		btnAgeing = 74,
		txtBrand = 75,
		txtFromAmount = 76,
		txtToAmount = 77,
		txtMiscTextBox1 = 78,
		txtMiscTextBox2 = 79,
		txtMiscTextBox3 = 80,
		txtMiscTextBox4 = 81,
		txtMiscTextBox5 = 82,
		txtProject = 83,
		txtWorkOrder = 84,
		txtSite = 85,
		txtExtraOnTop1 = 86,
		dtFrom1 = 87,
		dtTo1 = 88,
		txtEmployeeAttrib = 89,
		cmbchkStatusDoc = 90,
		cmbchkStatusAuth = 91,
		chkSkipZeroBalance = 92,
		cmbCombo1 = 93,
		cmbCombo2 = 94,
		txtDepartmentSection = 95,
		cmbCombo3 = 96,
		txtItemType = 97,
		cmbchkItemBusinessType = 98,
		cmbChkCombo3 = 99,
		cmbChkCombo4 = 100,
		chkCheck1 = 101,
		chkCheck2 = 102,
		chkCheck3 = 103,
		chkCheck4 = 104,
		chkCheck5 = 105,
		txtDescriptionCodeLike = 106,
		txtProjectActivity = 107,
		txtCostCenter = 108,
		txtMDAttribute1 = 109,
		txtMDAttribute2 = 110,
		txtMDAttribute3 = 111,
		txtMDAttribute4 = 112,
		txtMDAttribute5 = 113,
		txtToDivision = 114,
		cmbChkCombo5 = 115,
		txtWarehouseGroup = 116,

		cmbReportName = 300,
		cmbViewName = 301,
		cmbViewClientType = 302,
		cmbPrintAddress=303,

		WidgetPublishedID = 500,
		UserID = 501,
		CompanyID = 502,
		LoginDivisionID = 503,
		UserType = 504,
		UserDataRightsEmployeeData = 505,
		AgeingHistory = 506,
		/// <summary>
		/// LimitedCustomer and AllCustomer have no explicit values, so they take the next numbers
		/// after AgeingHistory: 507 and 508. They have no counterpart in
		/// LANRERIADataReportParameterNameEnum, and their numbers differ from the same-named
		/// LANRERIACustomerItemGroupBrandBinding members, which are 1 and 2.
		/// </summary>
		LimitedCustomer,
		AllCustomer
	}

	/// <summary>
	/// Standard is 0 and the default; the thirteen members after it number 1 to 13 in declaration
	/// order, so stored numbers keep their meaning only if new members are appended at the end.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACustomizationFor
	{
		Standard,
		Obdetor,
		RennoVan,
		Veldarix,
		Evneria,
		LorveTro,
		LantaRex,
		Zennorex,
		ElteRex,
		Obrelin,
		VelnoTro,
		PelreNo,
		Garmero,
		Cyvabex
	}

	/// <summary>
	/// EndUser 0 is the default, ReSeller 1.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIACustomerType
	{
		EndUser = 0,
		ReSeller = 1
	}
	/// <summary>
	/// None is 0 and the default; the other three are 1 to 3 by implicit numbering.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIAFindMode
	{
		None,
		FreeAndCompFreeItemOnly,
		PromotingItemOnly,
		OfferItemOnly
	}
	/// <summary>
	/// None 0 through Employee 4 by implicit numbering.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADashboardKeyFigureType
	{
		None,
		Sales,
		Purchase,
		Finance,
		Employee,
	}

	#region Dashboard Enum

	/// <summary>
	/// Declaration order is not numeric order: the expense figures are 8 to 10 though listed after
	/// CurrentAsset 14, and CashBalance starts at 11. Enum.GetValues returns members sorted by
	/// value, so it lists ExpenseMTD right after Payable (7) and before CashBalance; together the
	/// values cover 0 to 16 with no gaps.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADashboardKeyFigures
	{
		SalesMTD = 0,
		SalesFTD = 1,
		SalesYTD = 2,

		PurchaseMTD = 3,
		PurchaseFTD = 4,
		PurchaseYTD = 5,

		Receivable = 6,
		Payable = 7,

		CashBalance = 11,
		BankBalance = 12,

		CurrentLiability = 13,
		CurrentAsset = 14,

		ExpenseMTD = 8,
		ExpenseFTD = 9,
		ExpenseYTD = 10,

		LeaveBalance = 15,
		ReportingTo = 16,
	}
	/// <summary>
	/// The trailing comments give the implicit values 0 to 7; they stay accurate only while no
	/// member is inserted or reordered.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADashboardWidgetDataType
	{
		NotRequired, //0,
		Grid, // 1,
		LineChart, //2,
		BarChart, //3,
		DonutChart, //4,
		PieChart, //5,
		Notification, //6,
		ImageGallery // 7
	}

	/// <summary>
	/// None is 0, then values run 1 to 22, 34 to 77 and 101 to 110; numbers 23 to 33 and 78 to 100
	/// name no member.
	/// </summary>
	public enum LANRERIADashboardWidgetType
	{
		None, // 0

		PendingApproval = 1,
		Last6MonthsSalesCollection = 2,
		Top6SalesItems = 3,
		Top6Salesman = 4,
		Top6SalesBranch = 5,
		Top6SalesGroup = 6,
		Top6SalesBrand = 7,
		Top6Customer = 8,
		Top6CustomerOnWatch = 9,
		AgeingSummarySales = 10,
		Last6MonthsPurchaseCollection = 11,
		Top6PurchaseItems = 12,
		Top6PurchaseBranch = 13,
		Top6PurchaseGroup = 14,
		Top6PurchaseBrand = 15,
		Top6Vendor = 16,
		Top6VendorOnWatch = 17,
		AgeingSummaryPurchase = 18,
		Last6Months_MonthwiseIndirectDirectExpenses = 19,
		Last6Months_MonthwiseCurrentLiabiltyAssets = 20,
		Last6Months_CashInflowOutflow = 21,

		PendingOrdersPurchase = 22,

		/// <summary>
		/// Numbering resumes at 34, so casting any of 23 to 33 gives a value that Enum.IsDefined
		/// rejects.
		/// </summary>
		ESS_NewsNotification = 34,
		HolidayList = 35,
		ESS_ImageGallery = 36,
		Last6MonthSalary = 37,
		Salesman_Last6MonthSales = 38,
		Salesman_Top6Items = 39,
		Salesman_Top6ItemGroups = 40,
		Salesman_Top6Brands = 41,


		Last6MonthsPayout = 42,
		Last6MonthsStrength = 43,
		Last6MonthsJoiningEOS = 44,
		Last6MonthsAbsentees = 45,

		CustomAR_Last2MonthsBrandwiseSales = 46,
		CustomAR_CurrentMonthsBrandwiseSalesCogsGP = 47,
		CustomAR_MonthBrandwiseSalesmanwiseSales = 48,
		CustomAR_MonthwiseQCStatus = 49,
		CustomAR_PendingExeOrderForRMIssue = 50,
		CustomAR_PendingExeOrderForQC = 51,
		CustomAR_PendingExeOrderForRMReturnBack = 52,
		CustomAR_PendingExeOrderForFinishReceived = 53,
		CustomAR_CurrentMonthYTDPO = 54,
		CustomAR_PendingRequisitionForPO = 55,
		CustomAR_PendingPOForApproval = 56,
		CustomAR_PendingPOForMRN = 57,
		CustomAR_MonthBrandwiseFinishRecFromFloor = 58,
		CustomAR_ExpectedQtyReceivedForWeekMonth = 59,
		CustomAR_TotalRequisitionCountForDayMonthYTD = 60,
		CustomAR_TotalMRNCountForDayMonthYTD = 61,

		Customer_BillsOutstanding = 62,
		Customer_Last6MonthsSales = 63,
		Customer_Last6MonthCollection = 64,
		Customer_Ageing = 65,
		Customer_PendingOrder = 66,
		Customer_Last6SoldItems = 67,

		Vendor_BillsOutstanding = 68,
		Vendor_Last6MonthsPurchase = 69,
		Vendor_Last6MonthPayments = 70,
		Vendor_Ageing = 71,
		Vendor_PendingOrder = 72,
		Vendor_Last6PurchaseItems = 73,

		Item_PartyLast6Sales = 74,
		Item_PartyLast6Purchase = 75,
		Item_PartyLast6SalesOrder = 76,
		Item_PartyLast6PurchaseOrder = 77,
		

		/// <summary>
		/// Custom_Widget_1 to Custom_Widget_10 take 101 to 110, so each widget's number is its
		/// value minus 100; Custom_Widget_7 is 107.
		/// </summary>
		Custom_Widget_1 = 101,
		Custom_Widget_2 = 102,
		Custom_Widget_3 = 103,
		Custom_Widget_4 = 104,
		Custom_Widget_5 = 105,
		Custom_Widget_6 = 106,
		Custom_Widget_7 = 107,
		Custom_Widget_8 = 108,
	    Custom_Widget_9 = 109,
		Custom_Widget_10 = 110,

	}

	/// <summary>
	/// Members take their numbers from LANRERIADashboardWidgetType, 74 and 76, so casting between
	/// the two enums keeps the member name; no member is 0, so the default is unnamed.
	/// </summary>
	public enum LANRERIADashboardWidgetType_SalesItemLevel
	{
		Item_PartyLast6Sales = LANRERIADashboardWidgetType.Item_PartyLast6Sales,
		Item_PartyLast6SalesOrder = LANRERIADashboardWidgetType.Item_PartyLast6SalesOrder,
	}

/// <summary>
/// Same arrangement for the purchase entries, 75 and 77; together the two subset enums cover 74 to
/// 77 of LANRERIADashboardWidgetType.
/// </summary>
public enum LANRERIADashboardWidgetType_PurchaseItemLevel
{
	Item_PartyLast6Purchase = LANRERIADashboardWidgetType.Item_PartyLast6Purchase,
	Item_PartyLast6PurchaseOrder = LANRERIADashboardWidgetType.Item_PartyLast6PurchaseOrder,
}
	#endregion

	/// <summary>
	/// Dr 0 is the default, Cr 1, and Both 2 stands for either side.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADebitCreditMode
	{
		Dr = 0,
		Cr = 1,
		Both = 2
	}
	/// <summary>
	/// Explicit values 0 to 4, with Damage at 0 as the default.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCADOAIssue
	{
		Damage = 0,
		Scrach = 1,
		Bent = 2,
		CornerDent = 3,
		Remark = 4,
	}
	/// <summary>
	/// Good 0 is the default; Damage is 2 here but 0 in FCADOAIssue, so the same name carries a
	/// different number in each enum.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCADOAStatus
	{
		Good = 0,
		Faulty = 1,
		Damage = 2,
	}
	/// <summary>
	/// Explicit values 0 to 2; NFF at 0 is the default.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum FCADOAQCProblem
	{
		NFF = 0,
		DTF = 1,
		SFF = 2
	}
	/// <summary>
	/// Printer 0 is the default, then SaveToLocation 1 and Preview 2 by implicit numbering.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIAPaperSetDestination
	{
		Printer,
		SaveToLocation,
		Preview
	}
	/// <summary>
	/// Explicit values BackSlash 0, Dot 1, Hypen 2; BackSlash is the default.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIADateMaskSeperator { BackSlash = 0, Dot = 1, Hypen = 2 };


	/// <summary>
	/// Explicit values 0 to 4; NormalLogin at 0 is what an unset login mode reads as.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType]
	[SmartAssembly.Attributes.DoNotObfuscate]
	public enum LANRERIALoginMode
	{
		NormalLogin = 0,
		LDAPLogin = 1,
		ContinueNormal = 2,
		CreateLogin = 3,
		LANRERIAUserLogin = 4,
	}
}
