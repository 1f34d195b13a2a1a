/*
 * Lists the quality-check parameters for one item, each with a description and a minimum and
 * maximum value. The master only makes sure the list exists, and its IsValid accepts any content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region _ValueBasedQCParameter

    [DataContract]
    public class LANRERIAWebValueBasedQCParameterDetail
    {
        [DataMember]
        public string Description;

        /// <summary>
        /// MinValue and MaxValue are strings, so they are not compared as numbers here and may hold
        /// any text.
        /// </summary>
        [DataMember]
        public string MinValue;

        [DataMember]
        public string MaxValue;

        public LANRERIAWebValueBasedQCParameterDetail()
        {

        }
    }

    [DataContract]
    public class LANRERIAWebValueBasedQCParameterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ItemID;

        [DataMember]
        public List<LANRERIAWebValueBasedQCParameterDetail> DetailList;

        public LANRERIAWebValueBasedQCParameterInfo()
        {
            DetailList = new List<LANRERIAWebValueBasedQCParameterDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only a null list is replaced; ItemID and the entries are left as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (DetailList == null) { DetailList = new List<LANRERIAWebValueBasedQCParameterDetail>(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
