/*
 * Builds transaction documents from two helpers: Common for the header and Row for item lines.
 * Each document is cleaned and validated, then the tests check that the InputFor_ save and
 * numbering inputs carry the header and row values through. The branch and division ids are static
 * and created once for the class, so every document shares them. Single-fault cases set a
 * document's other branch or division to one of these ids to force a clash. Several cases change
 * one field on a fresh TwoRowTransfer and expect a specific error code, which pins down which rule
 * each field triggers.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job02TransactionsTests
    {
        /// <summary>
        /// These ids stay fixed for the class's lifetime, so a test can make ToBranch or ToDivision
        /// equal to the header's own branch or division.
        /// </summary>
        private static readonly string Mumbai = Guid.NewGuid().ToString();
        private static readonly string Pune = Guid.NewGuid().ToString();
        private static readonly string Apparel = Guid.NewGuid().ToString();

        private static LANRERIAWebTransactionCommonInfo Common(LANRERIAMenuMaster vtype)
        {
            // VDate is a day-first string. The voucher-number test expects it to turn into a
            // DateTime with day 10 and month 12.
            var common = new LANRERIAWebTransactionCommonInfo { ID = Guid.NewGuid().ToString(), VType = vtype, VDate = "10/12/2026 00:00:00" };
            common.Branch.id = Mumbai;
            common.Division.id = Apparel;
            // Prefix, number 7 and combined number IB/0007 come back in the authorization,
            // multi-detail and outstanding inputs below.
            common.VNo = new LANRERIAWebVoucherNumberInfo { Prefix = "IB", Num = 7, CombineVoucherNumber = "IB/0007" };
            return common;
        }

        private static LANRERIAWebDocItemDetail Row(string id, double qty, double rate)
        {
            // Amount is set to qty times rate, so the amount rule passes by default. For example,
            // Row("1", 10, 450) gives 4500. The remark is "row " plus the id, which a later
            // assertion reads back.
            var row = new LANRERIAWebDocItemDetail { ID = id, DocQty = qty, Rate = rate, Amount = qty * rate, Remark = "row " + id };
            row.Item.id = Guid.NewGuid().ToString();
            row.DocUnit.id = Guid.NewGuid().ToString();
            return row;
        }

        private static LANRERIAWebInterBranchInfo TwoRowTransfer()
        {
            // The transfer goes from branch Mumbai to branch Pune, so the same-branch rule passes
            // unless a case changes ToBranch. Its rows have DocQty 10 and 5.
            var doc = new LANRERIAWebInterBranchInfo { CommonInfo = Common(LANRERIAMenuMaster.Et_InterBranchIssue), ToBranch = { id = Pune }, Party = { id = Guid.NewGuid().ToString() } };
            doc.Detail.Add(Row("1", 10, 450));
            doc.Detail.Add(Row("2", 5, 1200));
            return doc;
        }

        [Fact]
        public void TwoRowDocumentGoesThroughCleanValidateAndSaveInputs()
        {
            var doc = TwoRowTransfer();
            // Only row 0 gets a stock quantity (20). The expected total of 25 means row 1's unset
            // stock quantity must come out as 5 after cleaning, the same as its DocQty.
            doc.Detail[0].StkQty = 20;
            doc.Detail[1].BillingInfo.TaxRate = 12;
            doc.SetDefaultValuesAndCleanData();
            // ConvRate was never set, and cleaning is expected to make it 1. A rate that was set,
            // such as 83.5 on the sale below, is kept.
            Assert.Equal(1, doc.ConvRate);
            Assert.Equal(LANRERIAServiceError.Success, doc.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue).ReturnCode);

            LANRERIAInputFor_GetVoucherNumber number = doc.InputFor_GetVoucherNumber();
            Assert.Equal(new DateTime(2026, 12, 10), number.VDate);
            Assert.Equal(Mumbai, number.BranchID);
            Assert.Equal(7, number.Num);

            LANRERIAInputFor_GetVoucherException exception = doc.InputFor_GetVoucherException();
            Assert.Equal(doc.Party.id, exception.PartyID);
            // Assert.Same requires the exception input to share the document's Detail list, not a
            // copy of it.
            Assert.Same(doc.Detail, exception.Detail);

            LANRERIAWebVoucherAuthorizationInfo auth = doc.InputFor_VoucherAuthorizationInfo();
            Assert.Equal(doc.CommonInfo.ID, auth.DocID);
            Assert.Equal("IB/0007", auth.CombineVoucherNumber);

            LANRERIAInputFor_SaveInDocumentExtin extin = doc.InputFor_SaveInDocumentExtin();
            // 10 + 5 document quantity gives 15. The division id comes from the header.
            Assert.Equal(15, extin.TotalDocQty);
            Assert.Equal(25, extin.TotalStkQty);
            Assert.Equal(Apparel, extin.DivisionID);

            LANRERIAInputFor_SaveInDocumentDetailExtin detailExtin = doc.InputFor_SaveInDocumentDetailExtin();
            Assert.Equal(new[] { "1", "2" }, detailExtin.lstDetail.ConvertAll(d => d.ID));
            Assert.Equal("row 2", detailExtin.lstDetail[1].Remark);
            // The row's BillingInfo.TaxRate is expected to be flattened onto the detail-extension
            // row.
            Assert.Equal(12, detailExtin.lstDetail[1].TaxRate);

            LANRERIAInputFor_SaveInMultiDetail multi = doc.InputFor_SaveInMultiDetail();
            Assert.Equal(doc.Detail[1].Item.id, multi.lstDetail[1].ItemID);
            Assert.Equal("IB/0007", multi.VNo.CombineVoucherNumber);

            LANRERIAInputFor_SaveInLinkage linkage = doc.InputFor_SaveInLinkage();
            Assert.Equal(5, linkage.Detail[1].DocQty);

            LANRERIAInputFor_SaveInBatch batch = doc.InputFor_SaveInBatch();
            Assert.Equal(doc.Detail[0].Item.id, batch.Detail[0].ItemID);
            // The batch input must hold its own BatchInfo object, not the row's.
            Assert.NotSame(doc.Detail[0].BatchInfo, batch.Detail[0].BatchInfo);

            doc.BillingInfo.BillAmount = 10500;
            doc.BillingInfo.AdvanceAmount = 500;
            // The outstanding total is the bill amount minus the advance: 10500 − 500 = 10000.
            LANRERIAInputFor_BillOutstandingDetail outstanding = doc.InputFor_BillOutstandingDetail();
            Assert.Equal(10000, outstanding.TotalAmount);
            Assert.Equal("IB/0007", outstanding.CombineVoucherNumber);
        }

        [Fact]
        public void DocumentWithoutRowsOrWithLateReferenceDateFails()
        {
            var noRows = TwoRowTransfer();
            noRows.Detail.Clear();
            Assert.Equal(LANRERIASubErrorCode.Atleast_One_Detail_Info_Require, noRows.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue).ErrorCode);

            var lateReference = TwoRowTransfer();
            // The reference date is one day after the voucher date, which must be rejected.
            lateReference.CommonInfo.ReferenceDate = "11/12/2026 00:00:00";
            LANRERIAServiceRetObject ret = lateReference.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue);
            Assert.Equal(LANRERIASubErrorCode.Ref_Date_Cannott_be_Greater_than_Voucher_Date, ret.ErrorCode);
            Assert.Equal("Reference date cannot be greater than voucher date", ret.Message);
        }

        [Fact]
        public void HeaderBranchAndRowRulesComeInOrder()
        {
            var noBranch = TwoRowTransfer();
            noBranch.CommonInfo.Branch.id = "";
            // An empty header branch id gives Invalid_Branch.
            Assert.Equal(LANRERIASubErrorCode.Invalid_Branch, noBranch.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue).ErrorCode);

            var sameBranch = TwoRowTransfer();
            sameBranch.ToBranch.id = Mumbai;
            Assert.Equal(LANRERIASubErrorCode.From_Branch_and_To_Branch_Cannot_be_same, sameBranch.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue).ErrorCode);

            var sameDivision = TwoRowTransfer();
            sameDivision.ToDivision.id = Apparel;
            // The division rule is chosen by the menu type passed to IsValid. Here the type is
            // inter-division while the document is still a branch transfer, and its ToBranch stays
            // Pune so the branch rule passes.
            Assert.Equal(LANRERIASubErrorCode.From_Division_and_To_Division_Cannot_be_same, sameDivision.IsValid(LANRERIAMenuMaster.Et_InterDivisionIssue).ErrorCode);

            var zeroQty = TwoRowTransfer();
            // Row 1 keeps Amount 6000 (5 × 1200) and fails only on the quantity.
            zeroQty.Detail[1].DocQty = 0;
            Assert.Equal(LANRERIASubErrorCode.Qty_Cannot_be_Zero, zeroQty.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue).ErrorCode);

            var noAmount = TwoRowTransfer();
            // Row 0 keeps DocQty 10 with Amount 0, so the amount rule fires rather than the
            // quantity rule.
            noAmount.Detail[0].Amount = 0;
            Assert.Equal(LANRERIASubErrorCode.Amount_Not_Properly_Calculated, noAmount.IsValid(LANRERIAMenuMaster.Et_InterBranchIssue).ErrorCode);
        }

        [Fact]
        public void PurchaseNoteDefaultsItsReferenceToItsOwnNumberAndDate()
        {
            // For a purchase return, cleaning is expected to copy the voucher number into
            // ReferenceNo and VDate into ReferenceDate.
            var invoice = new LANRERIAWebInvoiceInfo { CommonInfo = Common(LANRERIAMenuMaster.Et_PurchaseReturn) };
            invoice.Detail.Add(Row("1", 2, 300));
            invoice.SetDefaultValuesAndCleanData();
            Assert.Equal("IB/0007", invoice.CommonInfo.ReferenceNo);
            Assert.Equal(invoice.CommonInfo.VDate, invoice.CommonInfo.ReferenceDate);
            Assert.Equal(1, invoice.ConvRate);
            Assert.Equal(LANRERIAServiceError.Success, invoice.IsValid(LANRERIAMenuMaster.Et_PurchaseReturn).ReturnCode);

            var sale = new LANRERIAWebInvoiceInfo { CommonInfo = Common(LANRERIAMenuMaster.Et_SalesInvoice), ConvRate = 83.5 };
            sale.SetDefaultValuesAndCleanData();
            // A sales invoice gets no such default. Its ReferenceNo stays null.
            Assert.Null(sale.CommonInfo.ReferenceNo);
            Assert.Equal(83.5, sale.ConvRate);
            // With no rows, a sales invoice reports DetailIsBlank, a different code from the
            // Atleast_One_Detail_Info_Require the transfer gave.
            Assert.Equal(LANRERIASubErrorCode.DetailIsBlank, sale.IsValid(LANRERIAMenuMaster.Et_SalesInvoice).ErrorCode);
        }

        [Fact]
        public void JournalVoucherChecksItsLedgerRowsBothWays()
        {
            var jv = new LANRERIAWebJournalVoucherInfo { CommonInfo = Common(LANRERIAMenuMaster.Et_ReversalJournal) };
            // Validated before any cleaning, an empty journal gives DetailIsBlank.
            Assert.Equal(LANRERIASubErrorCode.DetailIsBlank, jv.IsValid(LANRERIAMenuMaster.Et_ReversalJournal).ErrorCode);

            var debit = new LANRERIAWebDocLedgerDetail { DebitAmount = 500 };
            jv.Detail.Add(debit);
            jv.SetDefaultValuesAndCleanData();
            // The debit row has no ledger id yet, so the row-level ledger rule fails.
            Assert.Equal(LANRERIASubErrorCode.Ledger_Cannot_Left_Blank, jv.IsValid(LANRERIAMenuMaster.Et_ReversalJournal).ErrorCode);
            debit.Ledger.id = Guid.NewGuid().ToString();
            Assert.Equal(LANRERIAServiceError.Success, jv.IsValid(LANRERIAMenuMaster.Et_ReversalJournal).ReturnCode);
            Assert.Equal(LANRERIAMenuMaster.Et_ReversalJournal, jv.InputFor_GetVoucherException().VType);

            // Here a single ledger row is validated directly. Its rules come from the input: the
            // voucher type, the document property and the company division setup.
            var input = new LANRERIAInputFor_LedgerDetailValidation { CompanyDivisionSetup = new FCANCompanyDivisionSetup(), DocumentProperty = new LANRERIADocumentProperty(LANRERIAMenuMaster.Et_CashPayment), vtype = LANRERIAMenuMaster.Et_CashPayment };
            debit.LedgerUIProperty.IsParty = true;
            // With IsParty set and no party, the party message comes first. After a party is
            // added, IsSubPartyApplicable then demands a sub-party.
            Assert.Equal("Party Cannot be left blank", debit.IsValid(input).Message);
            debit.Party.id = Guid.NewGuid().ToString();
            input.IsSubPartyApplicable = true;
            Assert.Equal("SubParty Cannot be left blank", debit.IsValid(input).Message);
            input.IsSubPartyApplicable = false;
            Assert.Equal(LANRERIAServiceError.Success, debit.IsValid(input).ReturnCode);

            // With a cash-payment limit of 100 and FCAmount 500, the message is expected to quote
            // the limit.
            input.CompanyDivisionSetup.Finance.MaxCashPayment = 100;
            debit.FCAmount = 500;
            Assert.Equal("Cash Payment cannot be greater than 100", debit.IsValid(input).Message);
        }

        [Fact]
        public void ExportAndMobileProductionDocumentsValidateTheirOwnFields()
        {
            // A null CommonInfo is replaced by cleaning. Its missing division then gives
            // Invalid_Division before any other header rule.
            var bill = new FCAWebExportBillofExchange { CommonInfo = null };
            bill.SetDefaultValuesAndCleanData();
            Assert.Equal(LANRERIASubErrorCode.Invalid_Division, bill.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            bill.CommonInfo = Common(LANRERIAMenuMaster.None);
            Assert.Equal(LANRERIAServiceError.Success, bill.IsValid(LANRERIAMenuMaster.None).ReturnCode);
            // GetControlValues is expected to map the branch control name to the header branch id.
            Assert.Equal(Mumbai, bill.GetControlValues()[LANRERIAControlNames.Branch]);

            var pcba = new LANRERIAWebMobProductionPCBAllocation { CommonInfo = Common(LANRERIAMenuMaster.None) };
            pcba.SetDefaultValuesAndCleanData();
            // The production line is checked before the PCBA number, and only both together pass.
            Assert.Equal("Production Line can not be left blank", pcba.IsValid(LANRERIAMenuMaster.None).Message);
            pcba.ProdLine.id = Guid.NewGuid().ToString();
            Assert.Equal("PCBA No cannot be left blank", pcba.IsValid(LANRERIAMenuMaster.None).Message);
            pcba.PCBAno = "PCBA-1";
            Assert.Equal(LANRERIAServiceError.Success, pcba.IsValid(LANRERIAMenuMaster.None).ReturnCode);
            Assert.Equal(pcba.CommonInfo.ID, pcba.InputFor_GetVoucherNumber().VID);
            pcba.Detail.Add(new LANRERIAWebDocItemDetail { ID = "r1" });
            pcba.Detail.Add(new LANRERIAWebDocItemDetail { ID = "r2" });
            // Cleaning runs again after rows are added. The multi-detail input must keep the row
            // ids in their original order.
            pcba.SetDefaultValuesAndCleanData();
            Assert.Equal(new[] { "r1", "r2" }, pcba.InputFor_SaveInMultiDetail().lstDetail.ConvertAll(d => d.ID));
        }

        [Fact]
        public void InspectionRowsReportTheirOwnErrors()
        {
            var fabric = new LANRERIAWebFabricInspection();
            // No cleaning step is used. A row with width, weight and yards but GSM 0 fails on GSM.
            fabric.Detail.Add(new LANRERIAWebFabricInspectionDetail { Width = 58, Weight = 12, Yards = 40 });
            Assert.Equal(LANRERIASubErrorCode.GSM_Cannot_be_Zero, fabric.IsValid(LANRERIAMenuMaster.None).ErrorCode);
            fabric.Detail[0].GSM = 180;
            Assert.Equal(LANRERIAServiceError.Success, fabric.IsValid(LANRERIAMenuMaster.None).ReturnCode);

            var accessories = new LANRERIAWebAccessoriesInspection();
            accessories.Detail.Add(new LANRERIAWebAccessoriesInspectionDetail { Item = { id = Guid.NewGuid().ToString(), name = "Buttons" }, Style = { id = Guid.NewGuid().ToString() }, RecQty = 100 });
            // An inspected quantity of 120 exceeds the received 100. The message is expected to
            // name the item.
            accessories.Detail[0].SizeDetail.Add(new LANRERIAWebAccessoriesInspectionDetailSizeInfo { InspectedQty = 120 });
            Assert.Equal("Total Inspected Qty cannot be greater than Received Qty For Item Buttons", accessories.IsValid(LANRERIAMenuMaster.None).Message);
        }
    }
}
