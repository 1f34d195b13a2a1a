/*
 * Holds a branch or warehouse master record that travels through data-contract serialization.
 * Shared master data sits in CommonInfo, with nested address, posting and grouping references
 * around it. Callers first normalise a received instance with SetDefaultValuesAndCleanData and
 * then check it with IsValid. Master numbering, control values and the authorization record are
 * all derived from CommonInfo, so CommonInfo must be non-null before any of those calls.
 */
using System;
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
    public class LANRERIAWebBranchWarehouseMasterInfo: TORLANIAWebClass
    {
        #region Structure
        [DataMember] public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember] public string PrintName;
        [DataMember] public LANRERIAWebAddressInfo Address;
        [DataMember] public string HomePage;
        [DataMember] public string EstCode;
        [DataMember] public string ESINo;
        [DataMember] public string PFNo;
        /// <summary>
        /// The trailing note gives 1 for a branch and 2 for a warehouse; nothing in this class
        /// checks that the value is one of these.
        /// </summary>
        [DataMember] public int BranchWarehouseType;//1. Branch 2.Warehouse
        [DataMember] public IDName Region;
        /// <summary>
        /// IsRequired=false lets a serialized payload leave this member out; the constructor and
        /// SetDefaultValuesAndCleanData still give it an empty IDName.
        /// </summary>
        [DataMember(IsRequired=false)] public IDName PostingPartyGL;
        [DataMember] public IDName PostingParty;
        [DataMember] public IDName PostingSubParty;
        [DataMember] public IDName WarehouseGroup;
        [DataMember] public LANRERIAWebAttributes Attribute;
        [DataMember] public bool SkipSerialNoBalance;
        [DataMember] public bool SkipChronology;
        [DataMember] public bool SkipGateEntry;
        [DataMember] public bool SkipForValuation;
        /// <summary>
        /// These ID lists are each held as a single string; this class neither parses nor validates
        /// their contents.
        /// </summary>
        [DataMember] public string UnderDivisionIDs;
        [DataMember] public string UnderBranchIDs;        
        [DataMember] public string UserIDs;      
        [DataMember] public string UserIDsForReport;

        //GSTIN
        [DataMember] public List<LANRERIAWebDivisionGSTInfo> GSTINMapping;

        /// <summary>
        /// Every IDName, info object and list member starts non-null, so a freshly built instance
        /// can go straight to the CommonInfo-based methods without further setup.
        /// </summary>
        public LANRERIAWebBranchWarehouseMasterInfo()
        {
            Address = new LANRERIAWebAddressInfo();
            Region = new IDName();
            PostingPartyGL = new IDName();
            PostingParty = new IDName();
            PostingSubParty = new IDName();
            WarehouseGroup = new IDName();
            Attribute = new LANRERIAWebAttributes();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.GSTINMapping = new List<LANRERIAWebDivisionGSTInfo>();
        }
        #endregion Structure

        public void SetDefaultValuesAndCleanData()
        {
            
            if(this.CommonInfo == null) this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            // Runs only after the null guard above, because calling it on a null CommonInfo would
            // throw.
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if(this.Address == null) this.Address=new LANRERIAWebAddressInfo();
            if(this.Region == null) this.Region=new IDName();
            if (this.PostingPartyGL == null) this.PostingPartyGL = new IDName();
            if(this.PostingParty == null) this.PostingParty=new IDName();
            if(this.PostingSubParty == null) this.PostingSubParty=new IDName();
            if(this.WarehouseGroup == null) this.WarehouseGroup=new IDName();
            if(this.Attribute == null) this.Attribute=new LANRERIAWebAttributes();
        }
        /// <summary>
        /// Only the master name is checked. A null, empty or whitespace-only name fails with the
        /// NameBlank sub-code, and anything else succeeds. CommonInfo is read directly, so call
        /// SetDefaultValuesAndCleanData first if CommonInfo may be null.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }
        /// <summary>
        /// Seeds an authorization record from CommonInfo, then sets the Department and Project ids
        /// and Remark to empty strings and starts approval at level 1. No party or godown is copied
        /// for this master.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo temp = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            temp.Department.id = "";
            temp.Project.id = "";
            temp.Remark = "";
            temp.currentLevel = 1;
            return temp;
        }
    }
}
