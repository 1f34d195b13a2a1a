/*
 * Describes one die: common master info, an alias, supply and making dates, IDName links to
 * supplier, maker, die type and size, sub-item, metal, unit and party, and a set of size
 * measurements. The constructor and SetDefaultValuesAndCleanData both ensure CommonInfo and all
 * eight IDName members are non-null, so later code can read their ids directly. IsValid requires a
 * non-blank common name, and two helpers derive master-numbering and voucher-authorization inputs
 * from CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region _WDDieMaster

    [DataContract]
    public class LANRERIAWebWDDieMasterInfo : TORLANIAWebClass
    {
        
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public string Alias;

        [DataMember]
        public string SupplyDate;

        [DataMember]
        public IDName Supplier;

        [DataMember]
        public IDName Maker;

        [DataMember]
        public IDName DieType;

        [DataMember]
        public IDName DieSize;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public IDName Metal;

        [DataMember]
        public IDName Unit;

        [DataMember]
        public IDName Party;

        [DataMember]
        public string MakingDate;

        /// <summary>
        /// The measurements are independent doubles; nothing here derives one from another, so
        /// WidthThicknessRatio and Area are stored as supplied rather than computed from widths and
        /// thicknesses.
        /// </summary>
        [DataMember]
        public double DieSizeWidth;

        [DataMember]
        public double DieSizeThickness;

        /// <summary>
        /// Free text, unlike the numeric sizes around it.
        /// </summary>
        [DataMember]
        public string PalletSize;

        [DataMember]
        public double WidthThicknessRatio;

        [DataMember]
        public double SizeObtainedWidth;

        [DataMember]
        public double SizeObtainedThickness;

        [DataMember]
        public double SizeObtainedRadius;

        [DataMember]
        public double Area;

        [DataMember]
        public double DieWindowsWidth;

        [DataMember]
        public double DieWindowsThickness;

        [DataMember]
        public double Lead;

        [DataMember]
        public double Land;

        [DataMember]
        public double ShrinkageWidth;

        [DataMember]
        public double ShrinkageThickness;

        [DataMember]
        public LANRERIADieSizeFor SizeFor;

        public LANRERIAWebWDDieMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Supplier = new IDName();
            Maker = new IDName();
            DieType = new IDName();
            DieSize = new IDName();
            SubItem = new IDName();
            Metal = new IDName();
            Unit = new IDName();
            Party = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repairs null members one by one, the same set the constructor creates; the doubles
        /// cannot be null and the date strings are left as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Supplier == null) { Supplier = new IDName(); }
            if (Maker == null) { Maker = new IDName(); }
            if (DieType == null) { DieType = new IDName(); }
            if (DieSize == null) { DieSize = new IDName(); }
            if (SubItem == null) { SubItem = new IDName(); }
            if (Metal == null) { Metal = new IDName(); }
            if (Unit == null) { Unit = new IDName(); }
            if (Party == null) { Party = new IDName(); }
        }

        /// <summary>
        /// Only the common name is checked; dates, links and measurements are accepted as they are.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Delegates to CommonInfo, so CommonInfo must be non-null.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // As in the slab discount master, the nested initializers set id on objects the
            // LANRERIAWebVoucherAuthorizationInfo constructor must already have created for
            // Department and Project; authorization starts at level 1 with a blank remark.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
    #endregion
}
