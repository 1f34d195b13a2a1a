/*
 * Models a fabric inspection transaction in three levels: a header, per-roll rows, and per-roll
 * defect lists. The header names the party, godown, style, fabric and shade and holds the lot and
 * the roll and quantity totals. The header's IsValid requires at least one row and hands each row
 * to that row's IsValid, stopping at the first failure. Voucher numbering and the authorization
 * record are derived from CommonInfo. Run SetDefaultValuesAndCleanData on deserialized input
 * before the other calls, because they dereference CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebFabricInspection : TORLANIAWebClass
    {
        #region Strructure
        [DataMember] public IDName Party;
        [DataMember] public IDName Godown;
        [DataMember] public IDName Style;
        [DataMember] public IDName Fabric;
        [DataMember] public IDName Shade;
        [DataMember] public string LotNo;
        /// <summary>
        /// Header counts and quantities are stored as supplied; nothing here compares them with the
        /// number of rows or the row values.
        /// </summary>
        [DataMember] public int TotalRoll;
        [DataMember] public int InspectedRoll;
        [DataMember] public double TotalQty;
        [DataMember] public double InspectedQty;
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;

        /// <summary>
        /// Required specification values; no check in this file compares row GSM or Width against
        /// them.
        /// </summary>
        [DataMember] public double ReqWidth;
        [DataMember] public double ReqGSM;
        [DataMember] public double ReqInch;
        [DataMember] public double YarnFabAvg;

        [DataMember] public List<LANRERIAWebFabricInspectionDetail> Detail;
        public LANRERIAWebFabricInspection()
        {
            Party = new IDName();
            Godown = new IDName();
            Style = new IDName();
            Fabric = new IDName();
            Shade = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebFabricInspectionDetail>();
        }
        #endregion Structure

        /// <summary>
        /// Replaces null references with empty objects so later calls can dereference them, then
        /// lets CommonInfo normalise its own data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(this.Party == null) this.Party=new IDName();
            if(this.Style == null) this.Style=new IDName();
            if(this.Fabric == null) this.Fabric=new IDName();
            if(this.Shade == null) this.Shade=new IDName();
            if(this.CommonInfo == null) this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if(this.Detail==null) this.Detail=new List<LANRERIAWebFabricInspectionDetail>();
            
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Null and empty lists are rejected alike, so the loop below always sees at least one
            // row.
            if (this.Detail == null || this.Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }

            // This placeholder error is always replaced by the first row's result, because the
            // list is known to be non-empty at this point.
            LANRERIAServiceRetObject rVal = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach(LANRERIAWebFabricInspectionDetail ch in this.Detail)
            {
                rVal = ch.IsValid(master_type);
                // The first row that fails decides the returned error, and later rows are not
                // checked.
                if (rVal.ReturnCode != LANRERIAServiceError.Success)
                {
                    return rVal;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }
        /// <summary>
        /// Copies the header's Party and Godown ids into the authorization record built from
        /// CommonInfo, clears Department, Project and Remark, and starts at level 1. Party and
        /// Godown must be non-null when this runs.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo temp = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            temp.Party.id = this.Party.id;
            temp.Godown.id = this.Godown.id;
            temp.Department.id = "";
            temp.Project.id = "";
            temp.Remark = "";
            temp.currentLevel = 1;
            return temp;
        }

    }
    /// <summary>
    /// One inspected roll with its measured values, its defect breakdown and its totals and status.
    /// This class stores the totals and status but does not calculate them.
    /// </summary>
    [DataContract]
    public class LANRERIAWebFabricInspectionDetail 
    {
        [DataMember] public int RollNo;
        [DataMember] public double GSM;
        [DataMember] public double Width;
        [DataMember] public double Weight;
        [DataMember] public double Yards;

        /// <summary>
        /// The constructor creates this list empty; each entry holds the defect counts per category
        /// for this roll.
        /// </summary>
        [DataMember] public List<LANRERIAWebFabricInspectionSubDetail> DefectList;
       
        [DataMember] public int TotalPoints;
        [DataMember] public double PointsPer100Yard;
        [DataMember] public LANRERIAInspectionStatus Status;
        [DataMember] public string RelaxtionStart;
        [DataMember] public string RelaxtionEnd;

        public LANRERIAWebFabricInspectionDetail()
        {
            DefectList = new List<LANRERIAWebFabricInspectionSubDetail>();
        }
        /// <summary>
        /// Every check runs, and each failure replaces the result before it, so the last failing
        /// check wins. Example: with GSM 0 and Yards 0 the result is "Yards Cannot be zero", which
        /// carries no sub-code. Only an exact zero fails, so negative values pass.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject rVal = new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            if (this.GSM == 0)
            {
                rVal = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "GSM Cannot be zero", LANRERIASubErrorCode.GSM_Cannot_be_Zero);
            }
            if (this.Width==0)
            {
                rVal = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Width Cannot be zero");
            }
            if (this.Weight == 0)
            {
                rVal = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Weight Cannot be zero");
            }
            if (this.Yards == 0)
            {
                rVal = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Yards Cannot be zero");
            }
            return rVal;
        }
    }
    /// <summary>
    /// Holds a count for each defect type found on a roll. TotalDefects is a stored field and is
    /// not summed from the other counts here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebFabricInspectionSubDetail
    {
        [DataMember] public int Dimension;
        [DataMember] public int Hole;
        [DataMember] public int FabricCut;
        [DataMember] public int Patta;
        [DataMember] public int NeedleLine;
        [DataMember] public int Fly;
        [DataMember] public int ColorStain;
        [DataMember] public int OilStain;
        [DataMember] public int Patch;
        [DataMember] public int DryMarks;
        [DataMember] public int Bowing;
        [DataMember] public int Other;
        [DataMember] public int TotalDefects;
        [DataMember] public string Remark;
    }
}
