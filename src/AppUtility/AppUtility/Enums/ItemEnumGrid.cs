/*
 * Lists the fields an item line can carry, from group and code through quantities, rates, taxes,
 * discounts, import charges, packing, quality checks and linked parent documents. No member is
 * given a value, so each one takes its position counting from 0. The members' meaning as integers
 * therefore depends entirely on their order. Related members sit in runs, such as SubDet1 to
 * SubDet10, Extin1 to Extin20 and Misc1 to Misc10, where consecutive members differ by one.
 */
using System.Linq;

namespace ObmeNia
{
	/// <summary>
	/// Misc1_Per through CardDiscount_Per repeat the order of Misc1 through CardDiscount. After
	/// that the runs diverge: ServiceTax_Per directly follows CardDiscount_Per, while TaxAmount and
	/// Surcharge sit between CardDiscount and ServiceTax. A single value offset between an amount
	/// member and its percent member therefore holds only up to CardDiscount. In the GST run, CGST,
	/// SGST and IGST each have GL, SL, Rate and Amount members in the same order, so matching
	/// members of the three taxes are exactly four values apart.
	/// </summary>
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum ItemEnumGrid
	{

		/// <summary>
		/// ItemGroup is 0, and each later member is one more than the one before it: ItemGroupCode
		/// is 1, Item is 4, ItemCode is 5 and Amount is 10. Inserting or removing a member anywhere
		/// shifts every value after it, which changes the meaning of any stored or indexed integer.
		/// Advance, Retention1, Retention2 and RetentionOther share names with InvoiceType members,
		/// but they are separate values of a different type.
		/// </summary>
		ItemGroup
		,ItemGroupCode
		,ItemSubGroup
		,ItemSubGroupCode
		,Item
		,ItemCode
		,HSNCode
		,Unit
		,DocQty
		,Rate
		,Amount
		,SubItem
		,SubItemCode
		,UPC
		,AssetNo
		,RITag
		,StkQty
		,GPackUnit
		,GPackQty
		,PackUnit
		,PackQty
		,MRP
		,ProcessQty
		,AdvancePayment
		,SellerexAutoRateList
		,ParentDocNo
		,ParentDocDate
		,GrandParentDocNo
		,GrandParentDocDate
		,GrandParent2DocNo
		,GrandParent2DocDate
		,GrandParent3DocNo
		,GrandParent3DocDate
		,PrintName
		,WareHouse
		,SubDet1
		,SubDet2
		,SubDet3
		,SubDet4
		,SubDet5
		,SubDet6
		,SubDet7
		,SubDet8
		,SubDet9
		,SubDet10
		,Extin1
		,Extin2
		,Extin3
		,Extin4
		,Extin5
		,Extin6
		,Extin7
		,Extin8
		,Extin9
		,Extin10
		,Extin11
		,Extin12
		,Extin13
		,Extin14
		,Extin15
		,Extin16
		,Extin17
		,Extin18
		,Extin19
		,Extin20
		,PostingGL
		,PostingSL
		,GrossWt
		,TareWt
		,NetWt
		,TaxCode
		,EffectiveRate
		,ItemCostPrice
		,Remark
		,DeliveryRequiredBy
		,ExpectedDeliveryDate
		,UrgencyLevel
		,Misc1
		,Misc2
		,Misc3
		,Misc4
		,Misc5
		,Misc6
		,Misc7
		,Misc8
		,Misc9
		,Misc10
        ,BED
        ,EDUCess
        ,SHECess
        ,AED
		,Discount1
		,Discount2
		,PromotionDiscount1
		,CardDiscount
		,TaxAmount		
		,Surcharge
		,ServiceTax
        ,STaxEDUCess
        ,STaxSHECess
		,Assessible
		,Taxable
		,Claimed
		,Advance
		,Retention1
		,Retention2
		,RetentionOther
		,RoundOff
		,TCS
		,CenVATAssissable

        ,CustomBCD
        ,CenVATBED
        ,CenVATEDU
        ,CenVATSHECess
        ,CenVATAED
        ,CustomEDU
        ,CustomSCess  
      

        ,ImportBaseRate
        ,ImportBaseAmount
        ,ImportBaseValue
        ,ImportFreightAmount
        ,ImportFreightValue
        ,ImportInsuranceAmount
        ,ImportInsuranceValue

        ,MultiDetail
        ,MDet1
        ,MDet2
        ,MDet3
        ,MDBarcode
        ,MultiDetailInputType
        ,ServiceRawInfo
        ,ServiceFinishInfo
        ,Lookup
        ,InventoryUnit
        ,MarkDownDifference
        ,OrderScheduling
        ,AssessableRate
        ,AssessableAbatement
        ,AssessableAmount
        ,GRNEffectiveRate
        ,InventoryGL
        ,InventorySL
        ,COSGL
        ,COSSL
        ,JobCardNo
        ,ProcessStatus
        ,ProcessRemark
        ,ProcessDate
        ,ProcessBy
        ,ProvisionAmount
        ,StartDate
        ,EndDate
        ,Manager
        ,ClientPO
        ,ClientPODate
        ,MRPValue
        ,Misc1_Per
		,Misc2_Per
		,Misc3_Per
		,Misc4_Per
		,Misc5_Per
		,Misc6_Per
		,Misc7_Per
		,Misc8_Per
		,Misc9_Per
		,Misc10_Per
		,BED_Per 
		,EDUCess_Per
		,SHECess_Per
        ,AED_Per
		,Discount1_Per
		,Discount2_Per
		,PromotionDiscount1_Per
		,CardDiscount_Per	
        ,ServiceTax_Per
        ,STaxEDUCess_Per
        ,STaxSHECess_Per
        ,ProposalNo
        ,ProductionNo
        ,ProductionItem
        ,CostSheet
        ,PurchaseItem
        ,MapCode
        ,AgainstActivity
        , AgainstRMIssue
        , ExtraTolerencePer
        , GRNShortageItem
        ,ItemUniqueSerialNo

        ,ProcessFlow
        ,AssetGrossValue
        ,AssetDepericiation

        ,AmendDetailID

        ,BilledQty
        ,Excess
        ,AlternateItemDetail

        ,PackingType

        ,POSSalesMode

        ,POSKittyType
        ,TelrerexRateCalculateOn

        ,Salesman

        ,NetAmount

        ,PromotionApplied

        ,ItemType

        ,DiscountedItemSetID

        ,ValidFromDays
        ,ValidUptoDays
        ,CampaignID
        ,PromotionID

        ,GapDays
        ,PackingTareWeight
        ,PackingFromCarton 
        ,PackingToCarton 
        ,PackingTotalCarton 
        ,PackingGrossPerCtn 
        ,PackingNetPerCtn 
        ,PackingPcsPerCtn 
        ,PackingQty 
        ,PackingRemark 
        ,PackingMultiDetail  
        ,Rack 
        ,Bin

        ,ProdOrdParty
        ,ProdOrdSubParty
        , WDMetalRate
        , WDFabRate
        , WDInsRate
        , WDInsValue
        , GarProcessLoss 
        , GarGrossWeight 
        , GarRateOnGross 
        , MannualSequence
        , GarAccessMiscInfo
        , GarmentMeasurement
        , TransportationToBePaid
        , CostSheetCurrency
        , CostSheetConvRate
        , CostSheetCurRate
        , CostSheetCDPer
        , StructureRate
        , CompositeParent

        , Vendor
        , FaultType
        , QualityParameter
        , DOACertificateNo
        , DOACertificateDate
        , DOACertificateParty
        , HandSetCondition
        , Battery
        , Adapter
        , USBCable
        , HandsFree
        , OTGCable
        , FlipCover
        , ProtectiveCover
        , QCProblem
        , Issue
        , TotalCount_ShortExceed
        , PartValidity
        , DuplicateOrFake
        , PhysicalDamage
        , ModelMismatch
        , PartVerification
        , ExcessPartReceive

        , BOMSelection

        ,CGSTGL
        , CGSTSL
        , CGSTRate
        , CGSTAmount
        , SGSTGL
        , SGSTSL
        , SGSTRate
        , SGSTAmount
        , IGSTGL
        , IGSTSL
        , IGSTRate
        , IGSTAmount
        , CessRate
        , Cess

        , POSMarkup_MarkupPer
        , POSMarkup_MarginPer
        , POSMarkup_SalesRate
        , POSMarkup_MRP
    }
}
