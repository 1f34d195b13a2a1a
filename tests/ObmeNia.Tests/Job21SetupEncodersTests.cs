/*
 * Checks the encoders that turn setup choices into strings: Excel column letters, comma-separated
 * priority lists and '#'-separated balance display levels. It also checks the default lookups,
 * option lists and resets of document property, printing and billing setup. Most checks fill a
 * setup object's lists and compare the encoded text or returned id with a hand-worked value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job21SetupEncodersTests
    {
        [Fact]
        public void ExcelColumnsAndEncodedPriorityLists()
        {
            // Column numbers map to letters in base 26 with no zero digit: 26 is Z, 27 rolls over
            // to AA, 52 is AZ and 53 is BA.
            Assert.Equal("A", new LANRERIAWebExcelColumnMapping("Item", 1).ExcelColumnNo);
            Assert.Equal("Z", new LANRERIAWebExcelColumnMapping("Qty", 26).ExcelColumnNo);
            Assert.Equal("AA", new LANRERIAWebExcelColumnMapping("Rate", 27).ExcelColumnNo);
            Assert.Equal("AZ", new LANRERIAWebExcelColumnMapping("Amount", 52, "total").ExcelColumnNo);
            Assert.Equal("BA", new LANRERIAWebExcelColumnMapping("Tax", 53).ExcelColumnNo);

            var setup = new FCANCompanyDivisionSetup();
            setup.Inventory.LookupPriority.AddRange(new[] { LANRERIALookupPriority.MappedBarcode, LANRERIALookupPriority.UPCCode, LANRERIALookupPriority.ItemCode });
            string encoded = setup.Inventory.GetLookupPriority();
            // Each priority is written as its integer value in list order, so MappedBarcode,
            // UPCCode, ItemCode gives 3,0,1. Splitting and parsing restores the list, and an empty
            // list gives an empty string.
            Assert.Equal("3,0,1", encoded);
            Assert.Equal(setup.Inventory.LookupPriority, encoded.Split(',').Select(p => (LANRERIALookupPriority)int.Parse(p)).ToList());
            Assert.Equal(string.Empty, new FCANCompanyDivisionSetup().Inventory.GetLookupPriority());

            setup.POS.POSPartyLookupPriority.AddRange(new[] { LANRERIAPartyLookupPriority.City, LANRERIAPartyLookupPriority.Name });
            Assert.Equal("4,0", setup.POS.GetPartyLookupPriority());

            setup.Inventory.ItemBalanceDisplayConfig.Add(new FCANCompanyDivisionSetup.ItemBalanceDisplayLevel { Location = (LANRERIAConsolidationLevel)1, ItemLevel = (LANRERIAStockCheckingItemLevel)2, QtyLevel = (LANRERIAQuantityLevel)0 });
            setup.Inventory.ItemBalanceDisplayConfig.Add(new FCANCompanyDivisionSetup.ItemBalanceDisplayLevel { Location = (LANRERIAConsolidationLevel)0, ItemLevel = (LANRERIAStockCheckingItemLevel)1, QtyLevel = (LANRERIAQuantityLevel)1 });
            // Each level writes Location, ItemLevel and QtyLevel as integers joined by commas, and
            // levels are joined by '#'.
            Assert.Equal("1,2,0#0,1,1", setup.Inventory.GetItemBalanceDisplayConfig());
            FCANCompanyDivisionSetup.ItemBalanceDisplayLevel first = setup.Inventory.ItemBalanceDisplayConfig[0];
            // The display string wraps each level's enum string forms, joined by underscores, in
            // brackets.
            Assert.StartsWith("[" + first.Location + "_" + first.ItemLevel + "_" + first.QtyLevel + "][", setup.Inventory.GetItemBalanceDisplayString());
        }

        [Fact]
        public void DocumentItemPropertyDefaultsAndSkips()
        {
            string group = Guid.NewGuid().ToString();
            var property = new FCANDocumentItemProperty();
            // The sub-item lookup matches on the group id and returns empty for an empty list or
            // an unknown group.
            Assert.Equal(string.Empty, property.GetDefaultSubItemID(group));
            property.DefaultSubItemListGroupwise.Add(new FCANDocumentDefaultSubItemGroupwise { group = { id = group }, subitem = { id = "sub-std" } });
            Assert.Equal("sub-std", property.GetDefaultSubItemID(group));
            Assert.Equal(string.Empty, property.GetDefaultSubItemID(Guid.NewGuid().ToString()));

            property.SkipOrDefaultSDAttributeList_AllGroups.Add(new FCANDocumentDefaultSDAttribute { attribute_index = 2, skip = true, attribute = { id = "all-2" } });
            property.DefaultSDAttributeList_forGroup.Add(new FCANDocumentDefaultSDAttribute { group = { id = group.ToUpper() }, attribute_index = 3, attribute = { id = "grp-3" } });
            // Index 2 carries the skip flag in the all-groups list, while index 3's group entry
            // sets no skip, so it is not skipped.
            Assert.True(property.IsSkip(2));
            Assert.False(property.IsSkip(3));

            // Under the default behaviour no attribute comes back, even though a group entry
            // exists.
            Assert.Equal(string.Empty, property.GetDefaultSubDetailAttribute(group, 3));
            property.AttributeBehaviour = FCASDAttributeBehaviourForUI.GroupWiseDefaultAttribute;
            // The group-wise lookup finds the entry stored under the upper-cased id, so the group
            // match ignores case. Index 2 lives only in the all-groups list and returns empty
            // here.
            Assert.Equal("grp-3", property.GetDefaultSubDetailAttribute(group, 3));
            Assert.Equal(string.Empty, property.GetDefaultSubDetailAttribute(group, 2));
            property.AttributeBehaviour = FCASDAttributeBehaviourForUI.SkipOrDefaultSelectedAttributeForAllGroup;
            // The all-groups entry is returned as the default even though its skip flag is set.
            Assert.Equal("all-2", property.GetDefaultSubDetailAttribute(group, 2));
        }

        [Fact]
        public void PropertyConfigPrintingAndBillingSetupRows()
        {
            var documents = new List<LANRERIAMenuMaster> { LANRERIAMenuMaster.Et_SalesInvoice };
            var combo = new LANRERIANewDocumentPropertyConfig(LANRERIADocumentSetupType.UseDocumentClassification, (LANRERIADocumentSetupGroupType)0, documents, typeof(LANRERIARoundOffOption));
            // Passing an enum type gives a combo control whose options begin with None and leave
            // out LANRERIANotApplicable. The property name is the name of the setup type passed
            // in.
            Assert.Equal(LANRERIATypeOfDocumentSetupType.ComboType, combo.ControlType);
            Assert.Equal("UseDocumentClassification", combo.PropertyTypeName);
            Assert.Equal("None", combo.OptionList[0].name);
            Assert.DoesNotContain(combo.OptionList, o => o.name == "LANRERIANotApplicable");

            var multi = new LANRERIANewDocumentPropertyConfig(LANRERIADocumentSetupType.UseDocumentClassification, (LANRERIADocumentSetupGroupType)0, documents, new List<IDName> { new IDName("1", "One") }, false);
            // Passing a list with false gives a multi-selection control whose options are exactly
            // that list.
            Assert.Equal(LANRERIATypeOfDocumentSetupType.MultiSelection, multi.ControlType);
            Assert.Single(multi.OptionList);

            var printing = new LANRERIADefaultPrinting { Query = "select 1", Landscape = true, HeaderLeftTextWidth = 40 };
            printing.Columns.Add(new LANRERIADefaultPrintingColumnConfig("Item", "ItemName", 120));
            // Clear empties the query, resets landscape and header width and removes all columns.
            printing.Clear();
            Assert.Equal(string.Empty, printing.Query);
            Assert.False(printing.Landscape);
            Assert.Equal(0, printing.HeaderLeftTextWidth);
            Assert.Empty(printing.Columns);

            // ItemWise is true for both item-level rate mappings and false for the plain
            // party-wise rate.
            Assert.True(new FCANBillingSetupRow { RateMappingOn = LANRERIABillSetupRateMapping.ItemWiseFixValue }.ItemWise);
            Assert.True(new FCANBillingSetupRow { RateMappingOn = LANRERIABillSetupRateMapping.PartyWiseItemLevelRate }.ItemWise);
            Assert.False(new FCANBillingSetupRow { RateMappingOn = LANRERIABillSetupRateMapping.PartyWiseRate }.ItemWise);
        }
    }
}
