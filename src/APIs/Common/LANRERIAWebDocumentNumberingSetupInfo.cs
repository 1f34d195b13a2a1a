/*
 * Carries numbering setup for documents and masters as data contracts exchanged with the web API.
 * LANRERIAWebDocumentNumberingSetupInfo holds prefix and suffix modes, auto component lists,
 * manual master prefix and suffix rows, start value, digit count and reinitialisation.
 * LANRERIAWebMasterNumberingSetupInfo keeps a prefix-only subset. Both reuse
 * LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo for auto rows. The parameterless
 * constructors create the lists, but the bool constructors set only scalar defaults, so
 * SetDefaultValuesAndCleanData must run before list fields are read on an object built that way or
 * deserialized without a constructor call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDocumentNumberingSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAMenuMaster DocumentID;

        [DataMember]
        public LANRERIAAutoManual PrefixReq;

        [DataMember]
        public LANRERIAAutoManual Suffixreq;

        /// <summary>
        /// Auto prefix rows; AutoSuffixDetail uses the same row type, so a row itself does not say
        /// which side it belongs to.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo> AutoPrefixDetail;

        [DataMember]
        public List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo> AutoSuffixDetail;

        [DataMember]
        public int Startfrom;

        [DataMember]
        public int NoOfDigits;

        [DataMember]
        public LANRERIAReinitializationType ReinitializationType;

        [DataMember]
        public LANRERIACodeAutoMannual CodeAutoMannual;

        [DataMember]
        public LANRERIAMenuMaster SeriesDocument;

        #region Master Prefixes Setting
        /// <summary>
        /// Manual master prefix rows, each scoped by Division, Branch and Godown;
        /// MasterSuffixDetail below reuses this nested type for suffixes.
        /// </summary>
        [DataMember]
        public List<PrefixSuffixMannualMasterDetail> MasterPrefixDetail;

        /// <summary>
        /// The constructor creates Division, Branch and Godown so callers can set their ids
        /// directly, but a deserializer that skips constructors, as DataContractSerializer does,
        /// leaves them null.
        /// </summary>
        [DataContract]
        public class PrefixSuffixMannualMasterDetail
        {
            [DataMember]
            public string ID;
            [DataMember]
            public string Prefix;
            [DataMember]
            public int PrefixSuffixType;
            [DataMember]
            public IDName Division;
            [DataMember]
            public IDName Branch;
            [DataMember]
            public IDName Godown;
            [DataMember]
            public bool IsDefault;
            public PrefixSuffixMannualMasterDetail()
            {
                Division = new IDName();
                Branch = new IDName();
                Godown = new IDName();
            }
        }
        #endregion

        #region Master Suffixes Setting

        [DataMember]
        public List<PrefixSuffixMannualMasterDetail> MasterSuffixDetail;

        #endregion
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Replaces each null list with an empty one and leaves existing lists and all scalar
        /// fields alone, so repeated calls are harmless; it is needed after the bool constructor or
        /// constructor-less deserialization, both of which can leave the lists null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (AutoPrefixDetail == null)
            {
                AutoPrefixDetail = new List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo>();
            }
            
            if (AutoSuffixDetail == null)
            {
                AutoSuffixDetail = new List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo>();
            }

            if (MasterPrefixDetail == null)
            {
                MasterPrefixDetail = new List<PrefixSuffixMannualMasterDetail>();
            }

            if (MasterSuffixDetail == null)
            {
                MasterSuffixDetail = new List<PrefixSuffixMannualMasterDetail>();
            }
        }

        /// <summary>
        /// Returns Success with an empty message for any master_type; no field is examined.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAWebDocumentNumberingSetupInfo()
        {
            AutoPrefixDetail = new List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo>();
            AutoSuffixDetail = new List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo>();
            MasterPrefixDetail = new List<PrefixSuffixMannualMasterDetail>();
            MasterSuffixDetail = new List<PrefixSuffixMannualMasterDetail>();
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so all four lists stay null here; with
        /// WithDefault false every field keeps its default, e.g. Startfrom 0, NoOfDigits 0 and each
        /// enum at its zero value.
        /// </summary>
        public LANRERIAWebDocumentNumberingSetupInfo(bool WithDefault)
        {
            if (WithDefault)
            {
                CodeAutoMannual = LANRERIACodeAutoMannual.Auto;
                NoOfDigits = 4;
                PrefixReq = LANRERIAAutoManual.Auto;
                Suffixreq = LANRERIAAutoManual.Auto;
                Startfrom = 1;
                ReinitializationType = LANRERIAReinitializationType.Yearly;
            }
        }
       
    }
    #region Masters 

    [DataContract]
    public class LANRERIAWebMasterNumberingSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAMenuMaster DocumentID;

        [DataMember]
        public LANRERIAAutoManual PrefixReq;

        [DataMember]
        public int Startfrom;

        [DataMember]
        public int NoOfDigits;

        [DataMember]
        public LANRERIACodeAutoMannual CodeAutoMannual;

        [DataMember]
        public LANRERIAMenuMaster SeriesDocument;

        [DataMember]
        public List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo> AutoPrefixDetail;


        /// <summary>
        /// Like the document version, this leaves AutoPrefixDetail null; it sets no suffix or
        /// reinitialisation values because this type has no such fields.
        /// </summary>
        public LANRERIAWebMasterNumberingSetupInfo(bool WithDefault)
        {
            if (WithDefault)
            {
                CodeAutoMannual = LANRERIACodeAutoMannual.Auto;
                NoOfDigits = 4;
                PrefixReq = LANRERIAAutoManual.Auto;
                Startfrom = 1;
            }
        }

        public LANRERIAWebMasterNumberingSetupInfo()
        {
            AutoPrefixDetail = new List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Only AutoPrefixDetail needs repair here, as it is the sole list member.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (AutoPrefixDetail == null)
            {
                AutoPrefixDetail = new List<LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
    #region Auto Prefixes Setting

    /// <summary>
    /// Has no constructor or cleanup method, so ID and Prefix start null and NumberOfCharacter
    /// starts at 0.
    /// </summary>
    [DataContract]
    public class LANRERIAWebDocumentNumberingAutoPrefixSuffixSetupInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Prefix;

        [DataMember]
        public LANRERIAPrefixDependency Component;

        [DataMember]
        public LANRERIANameStyle NameStyle;

        [DataMember]
        public int NumberOfCharacter;
    }

    #endregion

}
