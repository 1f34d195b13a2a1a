/*
 * Models a spreading and cutting transaction. The header holds references for party, godown,
 * spreader and style, along with the lot, staff names, lay measurements and piece totals. Two
 * lists hold defect records, with their totals stored beside them. Every instance passes IsValid,
 * so only SetDefaultValuesAndCleanData shapes the data, and voucher numbering and authorization
 * data are derived from CommonInfo.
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
    public class LANRERIAWebSpreadingCutting : TORLANIAWebClass
    {
        [DataMember] public IDName Party;
        [DataMember] public IDName Godown;
        [DataMember] public IDName Spreader;
        [DataMember] public IDName Style;
        [DataMember] public string LotNo;
        [DataMember] public string CutterName;
        [DataMember] public string QAName;
        [DataMember] public double LayerHeight;
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// Totals and the defect percentage are stored as supplied; nothing in this class computes
        /// them from the lists or from PlyCount.
        /// </summary>
        [DataMember] public double NoOfSizes;
        [DataMember] public int PlyCount;
        [DataMember] public double TotalPcs;
        [DataMember] public double DefactPer;
        [DataMember] public List<LANRERIAWebSpreadingDefact> SpreadingDefactList;
        [DataMember] public double TotalOfNotOK_1;
        [DataMember] public double TotalOfNotOK_2;
        [DataMember] public List<LANRERIAWebSpreadingCuttingDefact> SpreadingCuttingDefactList;
        [DataMember] public int TotalCuttingDefacts;


        public LANRERIAWebSpreadingCutting()
        {
            Party = new IDName();
            Godown = new IDName();
            Spreader = new IDName();
            Style = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            SpreadingDefactList = new List<LANRERIAWebSpreadingDefact>();
            SpreadingCuttingDefactList = new List<LANRERIAWebSpreadingCuttingDefact>();
        }
        /// <summary>
        /// Afterwards every IDName, CommonInfo and list member is non-null; the string members are
        /// left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Party == null) this.Party = new IDName();
            if (this.Godown == null) this.Godown = new IDName();
            if (this.Spreader == null) this.Spreader = new IDName();
            if (this.Style == null) this.Style = new IDName();
            if (this.CommonInfo == null) this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.SpreadingDefactList == null) this.SpreadingDefactList = new List<LANRERIAWebSpreadingDefact>();
            if (this.SpreadingCuttingDefactList == null) this.SpreadingCuttingDefactList = new List<LANRERIAWebSpreadingCuttingDefact>();
        }
        /// <summary>
        /// Always succeeds: no header field or list entry is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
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
        /// Reads the Party and Godown ids, which SetDefaultValuesAndCleanData makes non-null.
        /// Department, Project and Remark are cleared, and approval starts at level 1.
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
