/*
 * Carries a master carton with transfer data: order and line references, work-in-progress and
 * finish warehouses, print format, finished item, a carton number object, and rows each identified
 * by serial and IMEI values. Validation checks CommonInfo, requires a carton number and at least
 * one row, then compares the row count with PackVsStock according to ShipmentType. Voucher,
 * authorization, exception and narration inputs are built from CommonInfo.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionMasterCartonWithTransferInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName ProdOrder;
        [DataMember]
        public IDName ProdOrderDet;
        [DataMember]
        public IDName ProdLineID;
        [DataMember]
        public IDName ExecOrder;
        [DataMember]
        public IDName WIPWarehouse;
        [DataMember]
        public IDName FinishWarehouse;
        [DataMember]
        public IDName  PrintFormat;
        [DataMember]
        public IDName finishItem;
        [DataMember]
        public CartonShipmentType ShipmentType;
        [DataMember]
        public LANRERIAMobileProdCartonNo CartonNo;
        [DataMember]
        public string FinishSerialNo;
        [DataMember]
        public string m_FirstItemID;

        /// <summary>
        /// Target number of rows for the carton; IsValid treats it as an exact count for a Full
        /// shipment and as an upper limit otherwise.
        /// </summary>
        [DataMember]
        public int PackVsStock;

        [DataMember]
        public List<LANRERIAWebMobProductionMasterCartonWithTransferDetail> Detail;
        /// <summary>
        /// Every IDName, CommonInfo, CartonNo and Detail start non-null, so IsValid can read
        /// CartonNo.CombinedVno on an object built in code.
        /// </summary>
        public LANRERIAWebMobProductionMasterCartonWithTransferInfo()
        {
            ProdOrder = new IDName();
            ProdOrderDet = new IDName();
            ProdLineID = new IDName();
            ExecOrder = new IDName();
            finishItem = new IDName();
            WIPWarehouse = new IDName();
            FinishWarehouse = new IDName();
            PrintFormat = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CartonNo = new LANRERIAMobileProdCartonNo();
            Detail = new List<LANRERIAWebMobProductionMasterCartonWithTransferDetail>();
        }
        /// <summary>
        /// Restores the IDName references and CommonInfo but not CartonNo or Detail; IsValid
        /// tolerates a null Detail yet reads CartonNo.CombinedVno directly, so a deserialized
        /// object must carry CartonNo before IsValid runs.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.ProdOrder == null)
            {
                ProdOrder = new IDName();
            }
            if (this.ProdOrderDet == null)
            {
                ProdOrderDet = new IDName();
            }
            if (this.ProdLineID == null)
            {
                ProdLineID = new IDName();
            }
            if (this.ExecOrder == null)
            {
                ExecOrder = new IDName();
            }
            if (this.WIPWarehouse == null)
            {
                WIPWarehouse = new IDName();
            }
            if (this.FinishWarehouse == null)
            {
                FinishWarehouse = new IDName();
            }
            if (this.PrintFormat == null)
            {
                PrintFormat = new IDName();
            }
           
            if (this.finishItem == null)
            {
                finishItem = new IDName();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            this.CommonInfo.SetDefaultValuesAndCleanData();


        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> Ctrls = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(Ctrls, CommonInfo.GetControlValues());
            return Ctrls;
        }
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, String> lstNarrationOptions = new Dictionary<LANRERIANarrationOption, String>();
            lstNarrationOptions.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, lstNarrationOptions);
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret = this.CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }
            // A CombinedVno that is null, empty or whitespace counts as no carton number.
            if (string.IsNullOrWhiteSpace(CartonNo.CombinedVno))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Carton no can not be left blank.");
            }
            if (Detail == null || Detail.Count == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "InsertAtLeastOneRow");
            }
            // GetHashCode on an enum value gives its underlying integer, so both sides compare as
            // numbers. Full shipments need exactly PackVsStock rows; any other type only caps the
            // count. With PackVsStock 12, Full accepts 12 rows and rejects 11 or 13, while other
            // types accept 1 to 12 and reject 13. Zero rows never reach here because the empty
            // check comes first.
            if (LANRERIAConvert.ToInt32(ShipmentType) == CartonShipmentType.Full.GetHashCode())
            {
                if (this.Detail.Count != PackVsStock)
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "No of items can not be greater than or less than " + PackVsStock);
                }
            } else if (this.Detail.Count > PackVsStock)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "No. of items can not be greater than " + PackVsStock); 
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }
        /// <summary>
        /// Same fixed authorization setup as the other voucher types: level 1, empty remark,
        /// emptied Department and Project ids.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
              
            };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    }
    /// <summary>
    /// One unit packed in the carton; unlike the header it does not derive from TORLANIAWebClass
    /// and has no defaulting or validation of its own, so its fields are not checked here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobProductionMasterCartonWithTransferDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string FinishSerialNo;
        [DataMember]
        public int LotNo;
        [DataMember]
        public string IMEI1;
        [DataMember]
        public string IMEI2;
        [DataMember]
        public string SerialNo;
    }
}
