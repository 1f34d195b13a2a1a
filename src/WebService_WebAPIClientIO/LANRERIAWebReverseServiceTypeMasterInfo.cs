/*
 * Defines a reverse service type: common master info, a ReceiverPer figure and, for each levy, a
 * GLID and SLID pair for its expense account and another pair for its payable account. Only
 * CommonInfo is created and normalised; IsValid checks nothing beyond a non-blank common name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region _ReverseServiceTypeMaster

    [DataContract]
    public class LANRERIAWebReverseServiceTypeMasterInfo : TORLANIAWebClass
    {

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public double ReceiverPer;

        /// <summary>
        /// Ids come in GLID and SLID pairs stored as two plain strings, with no check here that
        /// either half is set.
        /// </summary>
        [DataMember]
        public string STExpGLID;

        [DataMember]
        public string STExpSLID;

        [DataMember]
        public string STPayableGLID;

        [DataMember]
        public string STPayableSLID;

        [DataMember]
        public string EDUGLID;

        [DataMember]
        public string EDUSLID;

        [DataMember]
        public string EDUPayableGLID;

        [DataMember]
        public string EDUPayableSLID;

        [DataMember]
        public string SCessGLID;

        [DataMember]
        public string SCessSLID;

        [DataMember]
        public string SCessPayableGLID;

        [DataMember]
        public string SCessPayableSLID;

        [DataMember]
        public string SwachBharatExpGLID;

        [DataMember]
        public string SwachBharatExpSLID;

        [DataMember]
        public string SwachBharatPayableGLID;

        [DataMember]
        public string SwachBharatPayableSLID;

        [DataMember]
        public string KrishiVikasExpGLID;

        [DataMember]
        public string KrishiVikasExpSLID;

        [DataMember]
        public string KrishiVikasPayableGLID;

        [DataMember]
        public string KrishiVikasPayableSLID;
        /// <summary>
        /// The id strings are not set here, so they start null.
        /// </summary>
        public LANRERIAWebReverseServiceTypeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Normalises just CommonInfo; the id strings may still be null afterwards.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();

        }

        /// <summary>
        /// Neither ReceiverPer nor any of the ledger ids is validated.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
