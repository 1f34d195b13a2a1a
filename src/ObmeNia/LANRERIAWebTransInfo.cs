/*
 * Carries an accessories inspection transaction plus defect records for spreading and cutting. The
 * inspection holds header references, a shared CommonInfo block and detail rows, each row holding
 * per-size inspected, sampled and defect counts. Its IsValid requires at least one row and returns
 * the result of the first row that fails. Each row checks item, style, received quantity and that
 * the size totals fit within it. Call SetDefaultValuesAndCleanData before the InputFor_ methods,
 * which read CommonInfo and Party without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAccessoriesInspection : TORLANIAWebClass
    {
        [DataMember]
        public IDName Document;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public string GateEntryNo;
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public List<LANRERIAWebAccessoriesInspectionDetail> Detail;

        public LANRERIAWebAccessoriesInspection()
        {
            Document = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebAccessoriesInspectionDetail>();
        }

        /// <summary>
        /// Ensures CommonInfo exists before asking it to clean itself. Detail rows are not cleaned,
        /// so a row with a null Item or Style would throw in its IsValid.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Document == null)
            {
                Document = new IDName();
            }

            if (Party == null)
            {
                Party = new IDName();
            }

            if (SubParty == null)
            {
                SubParty = new IDName();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();


            if (Detail == null)
            {
                Detail = new List<LANRERIAWebAccessoriesInspectionDetail>();
            }
        }

        /// <summary>
        /// Stops at the first failing row, so at most one error is reported per call. An empty list
        /// fails before any row is examined.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }
            LANRERIAServiceRetObject res = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach (LANRERIAWebAccessoriesInspectionDetail var in Detail)
            {
                res = var.IsValid(master_type);
                if (res.ReturnCode != LANRERIAServiceError.Success)
                {
                    return res;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Builds the voucher-number input solely from CommonInfo.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Copies only Party.id into the Party object the authorization already holds. Department,
        /// project and remark are blanked, and the level starts at 1. A null Party throws here, and
        /// SetDefaultValuesAndCleanData prevents that.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Party = { id = Party.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }

    /// <summary>
    /// Holds per-size inspection counts. Nothing in this file relates Quality, SampleInspected or
    /// DefectFound to each other or to InspectedQty.
    /// </summary>
    public class LANRERIAWebAccessoriesInspectionDetailSizeInfo
    {
        [DataMember]
        public IDName Size;
        [DataMember]
        public double InspectedQty;
        [DataMember]
        public double SampleInspected;
        [DataMember]
        public double DefectFound;
        [DataMember]
        public LANRERIAInspectionStatus Quality;

        public LANRERIAWebAccessoriesInspectionDetailSizeInfo()
        {
            Size = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebAccessoriesInspectionDetail
    {
        [DataMember]
        public IDName Item;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public IDName Style;
        [DataMember]
        public double RecQty;
        [DataMember]
        public string Remark;
        [DataMember]
        public List<LANRERIAWebAccessoriesInspectionDetailSizeInfo> SizeDetail;

        public LANRERIAWebAccessoriesInspectionDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            Style = new IDName();
            SizeDetail = new List<LANRERIAWebAccessoriesInspectionDetailSizeInfo>();
        }

        /// <summary>
        /// The checks do not stop at the first failure: each failing test replaces res. The message
        /// returned is therefore that of the last failing test, in the order item, style, received
        /// quantity, size total. Example: a missing Item with RecQty 0 returns "Received Qty Cannot
        /// be zero".
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject res = new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            // Reading Item.id requires Item to be non-null. The constructor guarantees that, but a
            // deserialized row without Item would throw here.
            if (LANRERIAValidateData.IsValidGUID(Item.id) == false)
            {
                res = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item Cannot Left Blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank);
            }

            if (LANRERIAValidateData.IsValidGUID(Style.id) == false)
            {
                res = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Style Cannot Left Blank");
            }

            // Compares a double with exact zero, so any non-zero value, including a negative one,
            // passes.
            if (RecQty == 0)
            {
                res = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Received Qty Cannot be zero");
            }

            // Only InspectedQty is summed, and a null or empty SizeDetail skips the check.
            // Example: RecQty 100 with sizes 60 and 50 sums to 110 and fails. Sizes 60 and 40
            // pass, since equality is allowed.
            if (SizeDetail != null && SizeDetail.Count > 0)
            {
                double SumInspected = 0;
                foreach (LANRERIAWebAccessoriesInspectionDetailSizeInfo var in SizeDetail)
                {
                    SumInspected = SumInspected + var.InspectedQty;
                }

                if (SumInspected > RecQty)
                {
                    res = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Total Inspected Qty cannot be greater than Received Qty For Item " + Item.name);
                }
            }

            return res;
        }
    }

    /// <summary>
    /// A spreading defect record with the results of two checks. DefactType and DefactTypeVal are
    /// stored side by side, and nothing here keeps them in step.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSpreadingDefact
    {
        [DataMember]
        public string DefactType;
        [DataMember]
        public int DefactTypeVal;
        [DataMember]
        public GarFabricShrinkageStatus FirstCheck;
        [DataMember]
        public GarFabricShrinkageStatus SecondCheck;
        [DataMember]
        public string Remark;
    }

    /// <summary>
    /// A cutting defect record that carries a defect count instead of the two check results.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSpreadingCuttingDefact
    {
        [DataMember]
        public string DefactType;
        [DataMember]
        public int DefactTypeVal;
        [DataMember]
        public int NoOfDefacts;
        [DataMember]
        public string Remark;

    }
}
