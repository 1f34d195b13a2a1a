/*
 * Models a fabric shrinkage test made of a header and one detail row for each tested roll. The
 * header identifies the party, godown, style, fabric, shade and lot. Each row holds length, width
 * and torque before washing, the measured shrinkage of each, and a status for each post-wash
 * check. SetDefaultValuesAndCleanData must run before IsValid, because IsValid reads
 * lstDetail.Count without a null guard. Voucher numbering and authorization data are derived from
 * CommonInfo.
 */
using System.Collections.Generic;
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
    public class LANRERIAWebFabricShrinkageDetail
    {
        [DataMember] public int RollNo;
        [DataMember] public double LengthBeforeWash;
        [DataMember] public double GSM;
        [DataMember] public double LengthShrinkage;
        [DataMember] public double WidthBeforeWash;
        [DataMember] public double WidthShrinkage;
        [DataMember] public double TroqueBeforeWash;
        [DataMember] public double TroqueShrinkage;
        /// <summary>
        /// Each of these members holds a GarFabricShrinkageStatus for one check. FINAL_RESULT is
        /// stored separately and is not derived from the others here.
        /// </summary>
        [DataMember] public GarFabricShrinkageStatus PRIMARY_SOURCE_LIGHT;
        [DataMember] public GarFabricShrinkageStatus SECONDARY_SOURCE_LIGHT;
        [DataMember] public GarFabricShrinkageStatus Colour_bleeding;
        [DataMember] public GarFabricShrinkageStatus Excessive_Colour_Change;
        [DataMember] public GarFabricShrinkageStatus Excessive_wrinkling;
        [DataMember] public GarFabricShrinkageStatus Torque;
        [DataMember] public GarFabricShrinkageStatus Excessive_Pilling;
        [DataMember] public GarFabricShrinkageStatus Holes;
        [DataMember] public GarFabricShrinkageStatus Handfeel;
        [DataMember] public GarFabricShrinkageStatus FINAL_RESULT;
        /// <summary>
        /// Builds a one-line summary with fixed spacing between groups, pairing each before-wash
        /// value with its shrinkage. Example: roll 3, GSM 180, length 100 and shrinkage 2.5 give
        /// "Roll No.3  GSM: 180      Length: 100 / 2.5", followed by the width, torque and
        /// final-result groups. Doubles are formatted with the current culture's default
        /// formatting.
        /// </summary>
        public string GetDescription()
        {
            return "Roll No." + this.RollNo + "  GSM: " + this.GSM + "      Length: " + this.LengthBeforeWash + " / " + this.LengthShrinkage +
                       "          Width: " + this.WidthBeforeWash + " / " + this.WidthShrinkage + "          Troque: " + this.TroqueBeforeWash + " / " + this.TroqueShrinkage +
                       "          Final Result: " + this.FINAL_RESULT.ToString();
        }
    }

    [DataContract]
    public class LANRERIAWebFabricShrinkage : TORLANIAWebClass
    {
        [DataMember] public IDName Party;
        [DataMember] public IDName Godown;
        [DataMember] public IDName Style;
        [DataMember] public IDName Fabric;
        [DataMember] public IDName Shade;
        [DataMember] public string LotNo;
        [DataMember] public int TotalRoll;
        [DataMember] public int InspectedRoll;
        [DataMember] public double TotalQty;
        [DataMember] public string FabricQuality;
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember] public List<LANRERIAWebFabricShrinkageDetail> lstDetail;
        public LANRERIAWebFabricShrinkage()
        {
            Party = new IDName();
            Godown = new IDName();
            Style = new IDName();
            Fabric = new IDName();
            Shade = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            lstDetail = new List<LANRERIAWebFabricShrinkageDetail>();
        }
        /// <summary>
        /// Fills null references with empty objects so later calls can dereference them, then lets
        /// CommonInfo normalise its own data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(this.Party == null) this.Party=new IDName();
            if(this.Style == null) this.Style=new IDName();
            if(this.Fabric == null) this.Fabric=new IDName();
            if(this.Shade == null) this.Shade=new IDName();
            if(this.CommonInfo == null) this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if(this.lstDetail==null) this.lstDetail=new List<LANRERIAWebFabricShrinkageDetail>();
        }
        /// <summary>
        /// Only checks that at least one row exists and does not validate row contents. A null
        /// lstDetail throws here, so the constructor or SetDefaultValuesAndCleanData must have set
        /// it.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (this.lstDetail.Count == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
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
        /// Copies the Party and Godown ids from the header, clears Department, Project and Remark,
        /// and starts the approval chain at level 1.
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
}
