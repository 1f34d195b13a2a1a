/*
 * Carries document setup data between the service and the UI: four row lists and a UDF type, all
 * marked as data members. The constructor creates each list empty. SetDefaultValuesAndCleanData
 * recreates any list that has become null, which matters when DataContractSerializer builds the
 * object without running the constructor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCANDocumentSetupForUI : TORLANIAWebClass
    {
        [DataMember]
        public List<LANRERIANewDocumentPropertyDisplay> ListDocumentSetup;

        [DataMember]
        public List<FCANDocumentSetupUserRow> ListUserSetup;

        [DataMember]
        public LANRERIADocumentUDFType DocumentUDFType;

        [DataMember]
        public List<FCANDocumentSetupAttributeConfigRow> ListDocumentUDFSetup;

        [DataMember]
        public List<FCANDocumentSetupReportLauncherRow> ListReportLauncherSetup;

        public FCANDocumentSetupForUI()
        {
            ListDocumentSetup = new List<LANRERIANewDocumentPropertyDisplay>();
            ListUserSetup = new List<FCANDocumentSetupUserRow>();
            ListDocumentUDFSetup = new List<FCANDocumentSetupAttributeConfigRow>();
            ListReportLauncherSetup = new List<FCANDocumentSetupReportLauncherRow>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// This only replaces lists that are null. A list that is present, whether empty or holding
        /// rows, is kept as it is, and DocumentUDFType is not touched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Each list is checked on its own, so a payload that omits only ListUserSetup gets
            // just that one list recreated.
            if (ListDocumentSetup == null)
            {
                ListDocumentSetup = new List<LANRERIANewDocumentPropertyDisplay>();
            }

            if (ListUserSetup == null)
            {
                ListUserSetup = new List<FCANDocumentSetupUserRow>();
            }

            if (ListDocumentUDFSetup == null)
            {
                ListDocumentUDFSetup = new List<FCANDocumentSetupAttributeConfigRow>();
            }

            if (ListReportLauncherSetup == null)
            {
                ListReportLauncherSetup = new List<FCANDocumentSetupReportLauncherRow>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
