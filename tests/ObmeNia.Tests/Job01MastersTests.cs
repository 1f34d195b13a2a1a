/*
 * Runs master records through the order the tests treat as normal: SetDefaultValuesAndCleanData,
 * then IsValid with a menu master, then the InputFor_ builders that turn a valid record into
 * numbering and authorization inputs. ValidCustomer builds a business partner that passes every
 * rule checked here, so each faulty case changes one field and the error code shows which rule
 * fired. Several tests hand the cleaning step a null child (TaxDetail, AssignedTo, CommonInfo) and
 * then write into that child, so they expect cleaning to create it. All ids are fresh GUID
 * strings, so no test depends on another's data.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job01MastersTests
    {
        /// <summary>
        /// A random GUID string is never empty and never equals Guid.Empty, which the GL case below
        /// uses as its "no value" marker.
        /// </summary>
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Each field set here is one that some faulty case below breaks. PrimaryBranch takes the
        /// same id as UnderBranchIDs, so the authorization test compares a single value.
        /// CreditLimit 50000 stays under MaxCredit 75000, which keeps the credit rule satisfied
        /// until overLimit lowers MaxCredit to 1000.
        /// </summary>
        private static LANRERIAWebBusinessPartnerMasterInfo ValidCustomer()
        {
            var bp = new LANRERIAWebBusinessPartnerMasterInfo { Type = LANRERIABusinessPartnerType.Customer, GL = new IDName { id = NewId() } };
            bp.CommonInfo.ID = NewId();
            bp.CommonInfo.Name = "Shree Textiles";
            bp.CommonInfo.MasterType = LANRERIAMenuMaster.Mst_BusinessPartnersFinance;
            bp.CommonInfo.Code = new LANRERIAWebVoucherNumberInfo { Prefix = "CUS", Num = 17, DirectAlphaNumericNumber = "0017", CombineVoucherNumber = "CUS0017" };
            bp.Basic.UnderBranchIDs = NewId();
            bp.Basic.PrimaryBranch.id = bp.Basic.UnderBranchIDs;
            bp.Commercial.CreditLimit = 50000;
            bp.Commercial.MaxCredit = 75000;
            return bp;
        }

        [Fact]
        public void ValidBusinessPartnerPassesAndYieldsNumberAndAuthorizationInputs()
        {
            var bp = ValidCustomer();
            // Cleaning runs before IsValid, matching the clean-then-validate order the other tests
            // use.
            bp.SetDefaultValuesAndCleanData();

            Assert.Equal(LANRERIAServiceError.Success, bp.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance).ReturnCode);

            // The test expects the master-number input to copy the record's type, its ID as VID,
            // and each part of Code unchanged: prefix CUS, number 17 and the alphanumeric form.
            LANRERIAInputFor_GetMasterNumber number = bp.InputFor_GetMasterNumber();
            Assert.Equal(LANRERIAMenuMaster.Mst_BusinessPartnersFinance, number.MasterType);
            Assert.Equal(bp.CommonInfo.ID, number.VID);
            Assert.Equal("CUS", number.Prefix);
            Assert.Equal(17, number.Num);
            Assert.Equal("0017", number.VoucherNumberAlphaNumeric);

            LANRERIAWebVoucherAuthorizationInfo auth = bp.InputFor_VoucherAuthorizationInfo();
            Assert.Equal(bp.CommonInfo.ID, auth.DocID);
            Assert.Equal("CUS0017", auth.CombineVoucherNumber);
            Assert.Equal(bp.Basic.PrimaryBranch.id, auth.Branch.id);
            // A newly built authorization input is expected to start at level 1.
            Assert.Equal(1, auth.currentLevel);
        }

        [Fact]
        public void FaultyBusinessPartnerFailsWithItsOwnCodeAndResourceMessage()
        {
            var noName = ValidCustomer();
            // A name made only of a space is expected to count as blank, not only an empty string.
            noName.CommonInfo.Name = " ";
            Assert.Equal(LANRERIASubErrorCode.NameBlank, noName.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance).ErrorCode);

            var noGL = ValidCustomer();
            // The Guid.Empty string must count as a missing GL, even though the field is not
            // empty.
            noGL.GL.id = Guid.Empty.ToString();
            Assert.Equal(LANRERIASubErrorCode.BusinessPartner_GLBlank, noGL.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance).ErrorCode);

            // A prospect with no GL and no branch still passes, so the GL and branch rules must
            // not apply to this partner type.
            var prospect = ValidCustomer();
            prospect.Type = LANRERIABusinessPartnerType.Prospect;
            prospect.GL.id = null;
            prospect.Basic.UnderBranchIDs = "";
            Assert.Equal(LANRERIAServiceError.Success, prospect.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance).ReturnCode);

            var noBranch = ValidCustomer();
            noBranch.Basic.UnderBranchIDs = "";
            // The message is checked as well as the code, so it depends on the resource text tied
            // to BranchBlank.
            LANRERIAServiceRetObject ret = noBranch.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance);
            Assert.Equal(LANRERIASubErrorCode.BusinessPartner_BranchBlank, ret.ErrorCode);
            Assert.Equal("Please select at least one branch", ret.Message);

            var overLimit = ValidCustomer();
            // MaxCredit 1000 is now below CreditLimit 50000, the case this rule rejects.
            overLimit.Commercial.MaxCredit = 1000;
            ret = overLimit.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance);
            Assert.Equal(LANRERIASubErrorCode.BusinessPartner_CreditLimtGreaterThanMaxLimit, ret.ErrorCode);
            Assert.Equal("Maximum credit cannot be less than credit limit", ret.Message);

            var anniversary = ValidCustomer();
            // Dates are day-first strings. Here the anniversary falls years before the date of
            // birth, which must fail.
            anniversary.POS.DateOfBirth = "15/08/1990 00:00:00";
            anniversary.POS.Anniversary = "01/01/1985 00:00:00";
            ret = anniversary.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance);
            Assert.Equal(LANRERIASubErrorCode.BusinessPartner_AnniversaryLessThanDOB, ret.ErrorCode);
            Assert.Equal("Anniversary date cannot be less than date of birth", ret.Message);

            var priceCategory = ValidCustomer();
            // ValidCustomer leaves PriceCategoryBasedOn at its default and passes, so only the
            // explicit blank value triggers this code.
            priceCategory.Commercial.PriceCategoryBasedOn = LANRERIAPrice_DiscountCategoryBasedOn.Mst_Blank;
            Assert.Equal(LANRERIASubErrorCode.BusinessPartner_PriceCategoryBlank, priceCategory.IsValid(LANRERIAMenuMaster.Mst_BusinessPartnersFinance).ErrorCode);
        }

        [Fact]
        public void HSNCodeNeedsANameAndAValidTaxRow()
        {
            var hsn = new LANRERIAWebHSNCodeMasterInfo();
            hsn.CommonInfo.Name = "6109";
            // With TaxDetail null, cleaning must give it an empty list, because the step further
            // down adds to it. It must also set MasterType to the HSN master, since the test never
            // sets it.
            hsn.TaxDetail = null;
            hsn.SetDefaultValuesAndCleanData();
            LANRERIAServiceRetObject ret = hsn.IsValid(LANRERIAMenuMaster.Mst_HSNCodeMaster);
            // An empty tax list gives the same code as a row with a blank tax code.
            Assert.Equal(LANRERIAServiceError.InvalidInput, ret.ReturnCode);
            Assert.Equal(LANRERIASubErrorCode.Taxcode_Cannot_Left_Blank, ret.ErrorCode);
            Assert.Equal(LANRERIAMenuMaster.Mst_HSNCodeMaster, hsn.CommonInfo.MasterType);

            hsn.TaxDetail.Add(new LANRERIAWebHSNCodeMasterDetail { Taxcode = new IDName { id = "" } });
            Assert.Equal(LANRERIASubErrorCode.Taxcode_Cannot_Left_Blank, hsn.IsValid(LANRERIAMenuMaster.Mst_HSNCodeMaster).ErrorCode);

            hsn.TaxDetail[0].Taxcode.id = NewId();
            Assert.Equal(LANRERIAServiceError.Success, hsn.IsValid(LANRERIAMenuMaster.Mst_HSNCodeMaster).ReturnCode);
            Assert.Equal(LANRERIAMenuMaster.Mst_HSNCodeMaster, hsn.InputFor_GetMasterNumber().MasterType);

            // A row whose Taxcode is null still fails after a second cleaning. RemoveAt(1) drops
            // that row so the last check tests only the name.
            hsn.TaxDetail.Add(new LANRERIAWebHSNCodeMasterDetail { Taxcode = null });
            hsn.SetDefaultValuesAndCleanData();
            Assert.Equal(LANRERIASubErrorCode.Taxcode_Cannot_Left_Blank, hsn.IsValid(LANRERIAMenuMaster.Mst_HSNCodeMaster).ErrorCode);
            hsn.TaxDetail.RemoveAt(1);

            hsn.CommonInfo.Name = "";
            Assert.Equal(LANRERIASubErrorCode.NameBlank, hsn.IsValid(LANRERIAMenuMaster.Mst_HSNCodeMaster).ErrorCode);
        }

        [Fact]
        public void ExpenseAllocationBranchPercentagesMustSumTo100()
        {
            // LedgerIDs holds a single id string here. The ledger row's Adjust of 1200 satisfies
            // the amount rule until it is set to 0.
            var info = new FCAWebExpenseAllocationToBranchInfo { Branch = { id = NewId() }, LedgerIDs = NewId() };
            info.LedgerDetail.Add(new FCAWebExpenseAllocationToBranch_LedgerDetail { Adjust = 1200 });
            // The shares are 60 and 30, totalling 90, so validation returns Error rather than
            // InvalidInput, along with the 100% message.
            info.BranchDetail.Add(new FCAWebExpenseAllocationToBranch_BranchDetail { BranchID = NewId(), Percentage = 60 });
            info.BranchDetail.Add(new FCAWebExpenseAllocationToBranch_BranchDetail { BranchID = NewId(), Percentage = 30 });
            info.SetDefaultValuesAndCleanData();

            LANRERIAServiceRetObject ret = info.IsValid(LANRERIAMenuMaster.None);
            Assert.Equal(LANRERIAServiceError.Error, ret.ReturnCode);
            Assert.Equal("Branchwise allocation should be 100% only", ret.Message);

            info.BranchDetail[1].Percentage = 40;
            Assert.Equal(LANRERIAServiceError.Success, info.IsValid(LANRERIAMenuMaster.None).ReturnCode);

            // Three decimal shares that add up to 100 must pass, not only whole numbers.
            info.BranchDetail[0].Percentage = 33.4;
            info.BranchDetail[1].Percentage = 33.3;
            info.BranchDetail.Add(new FCAWebExpenseAllocationToBranch_BranchDetail { BranchID = NewId(), Percentage = 33.3 });
            Assert.Equal(LANRERIAServiceError.Success, info.IsValid(LANRERIAMenuMaster.None).ReturnCode);

            info.LedgerDetail[0].Adjust = 0;
            Assert.Equal("Please Enter Amount to Adjust", info.IsValid(LANRERIAMenuMaster.None).Message);

            // Adjust is still 0 at this point, yet the ledger message comes back. So the ledger
            // check must run before the amount check, and reordering them would change this
            // assertion.
            info.LedgerIDs = "";
            Assert.Equal("Please select atleast one Ledger", info.IsValid(LANRERIAMenuMaster.None).Message);
        }

        [Fact]
        public void TaskNeedsBothUsers()
        {
            // AssignedTo starts null and AssignedBy is never set. Cleaning must create both, since
            // the test writes their ids straight after.
            var task = new LANRERIAWebTaskInfo { Subject = "Stock audit", Description = "Count the Surat godown", AssignedTo = null };
            task.SetDefaultValuesAndCleanData();
            // Both users are missing, and the AssignedTo message is expected, so that check comes
            // first.
            Assert.Equal("Assigned To cannot be left blank", task.IsValid(LANRERIAMenuMaster.None).Message);
            task.AssignedTo.id = NewId();
            Assert.Equal("Assigned By cannot be left blank", task.IsValid(LANRERIAMenuMaster.None).Message);
            task.AssignedBy.id = NewId();
            Assert.Equal(LANRERIAServiceError.Success, task.IsValid(LANRERIAMenuMaster.None).ReturnCode);
        }

        [Fact]
        public void NameOnlyMasterNeedsAName()
        {
            // A null CommonInfo must be replaced by cleaning. Validating the empty result gives
            // the blank-name code and its resource message.
            var city = new LANRERIAWebCityMasterInfo { CommonInfo = null };
            city.SetDefaultValuesAndCleanData();
            LANRERIAServiceRetObject ret = city.IsValid(LANRERIAMenuMaster.Mst_City);
            Assert.Equal(LANRERIASubErrorCode.NameBlank, ret.ErrorCode);
            Assert.Equal("Name cannot be left blank", ret.Message);

            city.CommonInfo.Name = "Surat";
            // The test sets MasterType itself. Both the number input and the authorization input
            // are expected to carry that value, the latter as DocType.
            city.CommonInfo.MasterType = LANRERIAMenuMaster.Mst_City;
            Assert.Equal(LANRERIAServiceError.Success, city.IsValid(LANRERIAMenuMaster.Mst_City).ReturnCode);
            Assert.Equal(LANRERIAMenuMaster.Mst_City, city.InputFor_GetMasterNumber().MasterType);
            Assert.Equal(LANRERIAMenuMaster.Mst_City, city.InputFor_VoucherAuthorizationInfo().DocType);
        }

        [Fact]
        public void TargetTemplateLevelsMustBeSetAndOfDifferentKinds()
        {
            // This test uses no cleaning step. A NotRequired first level counts as blank.
            var template = new LANRERIAWebTargetTemplate { Name = "Monthly sales", Level1 = LANRERIATargetComponentLevel.NotRequired };
            Assert.Equal("Level 1 cannot be blank", template.IsValid(LANRERIAMenuMaster.None).Message);
            template.Level1 = LANRERIATargetComponentLevel.Item;
            // Item and ItemGroup are both item-related, so they are rejected as a pair, while Item
            // with Branch passes.
            template.Level2 = LANRERIATargetComponentLevel.ItemGroup;
            Assert.Equal("Level 1 & 2 both are Item Related", template.IsValid(LANRERIAMenuMaster.None).Message);
            template.Level2 = LANRERIATargetComponentLevel.Branch;
            Assert.Equal(LANRERIAServiceError.Success, template.IsValid(LANRERIAMenuMaster.None).ReturnCode);
            // The levels are valid now, so clearing the name leaves the name rule as the only one
            // that can fail.
            template.Name = "";
            Assert.Equal(LANRERIASubErrorCode.NameBlank, template.IsValid(LANRERIAMenuMaster.None).ErrorCode);
        }
    }
}
