/*
 * Models an inventory unit to be created, with its project, tower, floor, area figures and a list
 * of PLC rate lines. It also builds the inputs for master-number generation and voucher
 * authorization. Run SetDefaultValuesAndCleanData before either InputFor method, because it
 * restores every nested object, including CommonInfo, which both methods dereference. The clean-up
 * restores the PLCDetail list itself but does not touch its elements.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    public class LANRERIAWebInventoryPLCDetail
    {
        public LANRERIAWebInventoryPLCDetail()
        {
            PLCType = new IDName();
        }

        [DataMember]
        public IDName PLCType;

        [DataMember]
        public double PLCRate;

        /// <summary>
        /// Restores PLCType to an empty IDName when it is null, so PLCType.id can be read directly.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (PLCType == null)
            {
                PLCType = new IDName();
            }
        }
    }

    [DataContract]
    public class LANRERIAWebInventoryCreationInfo: TORLANIAWebClass
    {
        public LANRERIAWebInventoryCreationInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            InventoryType = new IDName();
            Project = new IDName();
            Tower = new IDName();
            Floor = new IDName();
            AreaUnit = new IDName();
            PLCDetail = new List<LANRERIAWebInventoryPLCDetail>();
        }
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public IDName InventoryType;

        [DataMember]
        public IDName Project;

        [DataMember]
        public IDName Tower;

        [DataMember]
        public IDName Floor;

        [DataMember]
        public IDName AreaUnit;

        [DataMember]
        public double OpenArea;

        [DataMember]
        public double CarpetArea;

        [DataMember]
        public double SuperArea;

        [DataMember]
        public double PLC;

        [DataMember]
        public LANRERIAInventoryType CreationType;

        [DataMember]
        public List<LANRERIAWebInventoryPLCDetail> PLCDetail;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            // Calls CommonInfo's own clean-up only after making sure CommonInfo exists, so its
            // nested values are normalized as well.
            CommonInfo.SetDefaultValuesAndCleanData();
            if (InventoryType == null)
            {
                InventoryType = new IDName();
            }
            if (Tower == null)
            {
                Tower = new IDName();
            }
            if (Floor == null)
            {
                Floor = new IDName();
            }
            if (Project == null)
            {
                Project = new IDName();
            }
            if (AreaUnit == null)
            {
                AreaUnit = new IDName();
            }
            if(PLCDetail==null)
            {
                PLCDetail = new List<LANRERIAWebInventoryPLCDetail>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Builds the master-number request entirely from CommonInfo. It throws
        /// NullReferenceException if CommonInfo is null, so clean the record first.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Seeds a voucher-authorization request from CommonInfo, with an empty department id, this
        /// record's project id, an empty remark and currentLevel 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The nested initializers set id on the Department and Project objects that already
            // exist after construction rather than creating new ones. Both must therefore be
            // non-null at that point, and this.Project must be non-null too.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = this.Project.id },
                Remark = "",
                currentLevel = 1,
            };
        }
    }
}
