/*
 * Describes an authorization matrix for one menu object: a list of amount bands, each with eight
 * approval levels. Each level names an auth group, an approval route, an alert kind and a
 * print-attachment flag. The constructors pre-create the Detail list, every level and each level's
 * AuthGroup, so nested members can be set without null checks. A level is filled either from a
 * database row through Display or from another level through CopyFrom.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAuthorizationMatrix : TORLANIAWebClass
    {
        #region Public Members

        [DataMember]
        public LANRERIAMenuMaster ObjectID;

        [DataMember]
        public LANRERIAAuthorizationRequiredOption MatrixOption;

        [DataMember]
        public List<LANRERIAWebAuthorizationMatrixDetail> Detail;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Starts with an empty list so callers can add details at once; deserialization skips this
        /// constructor, which is why SetDefaultValuesAndCleanData repeats the step.
        /// </summary>
        public LANRERIAWebAuthorizationMatrix() { Detail = new List<LANRERIAWebAuthorizationMatrixDetail>(); }

        #endregion

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Only the list itself is restored here; the detail rows and their levels are not
            // revisited.
            if (Detail == null) Detail = new List<LANRERIAWebAuthorizationMatrixDetail>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }

    [DataContract]
    public class LANRERIAWebAuthorizationMatrixDetail
    {
        #region Public Members

        [DataMember]
        public string ID;

        /// <summary>
        /// FromAmount and ToAmount give the amount range this detail row covers.
        /// </summary>
        [DataMember]
        public double FromAmount;

        [DataMember]
        public double ToAmount;

        /// <summary>
        /// Eight fixed level slots rather than a list; the constructor creates all eight, so a
        /// newly built detail never has a null level.
        /// </summary>
        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level1;

        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level2;

        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level3;

        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level4;

        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level5;
        
        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level6;

        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level7;

        [DataMember]
        public LANRERIAWebAuthorizationMatrixLevelInfo Level8;

        #endregion

        #region Constructor(s)

        public LANRERIAWebAuthorizationMatrixDetail()
        {
            Level1 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level2 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level3 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level4 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level5 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level6 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level7 = new LANRERIAWebAuthorizationMatrixLevelInfo();
            Level8 = new LANRERIAWebAuthorizationMatrixLevelInfo();
        }

        #endregion
    }

    [DataContract]
    public class LANRERIAWebAuthorizationMatrixLevelInfo
    {
        #region Public Members

        [DataMember]
        public IDName AuthGroup;

        [DataMember]
        public LANRERIAApprovalThrough ApprovalThrough;

        [DataMember]
        public LANRERIAAuthorizationAlert Alert;

        [DataMember]
        public bool AttachPrintFormat;

        #endregion

        #region Constructor(s)

        public LANRERIAWebAuthorizationMatrixLevelInfo() { AuthGroup = new IDName(); }

        #endregion
         
        #region Method(s)

        /// <summary>
        /// Reads a row that must contain AuthGroupID, AuthGroupName, Alert, ApprovalThrough and
        /// AttachPrintFormat columns; a missing column makes the DataRow indexer throw.
        /// </summary>
        public void Display(System.Data.DataRow dr)
        {
            AuthGroup.SetValue(LANRERIAConvert.ToString(dr["AuthGroupID"]), LANRERIAConvert.ToString(dr["AuthGroupName"]));

            // The stored integer is cast straight to the enum, so a number with no matching member
            // is kept as is without error.
            Alert = (LANRERIAAuthorizationAlert)LANRERIAConvert.ToInt32(dr["Alert"]);

            ApprovalThrough = (LANRERIAApprovalThrough)LANRERIAConvert.ToInt32(dr["ApprovalThrough"]);

            // Only the value 1 sets the flag; 0, 2 or any other number leaves it false.
            AttachPrintFormat = LANRERIAConvert.ToInt32(dr["AttachPrintFormat"])==1;
        }

        /// <summary>
        /// Goes through AuthGroup.SetValue instead of assigning the reference, so this level keeps
        /// its own AuthGroup object; _From must not be null.
        /// </summary>
        public void CopyFrom(LANRERIAWebAuthorizationMatrixLevelInfo _From)
        {
            AuthGroup.SetValue(_From.AuthGroup);

            ApprovalThrough = _From.ApprovalThrough;

            Alert = _From.Alert;

            AttachPrintFormat = _From.AttachPrintFormat;
        }

        #endregion
    }
}
