/*
 * Describes user-group rights in two forms. The first is a flat record of yes/no flags for one
 * menu object, grouped into master, transaction and report actions plus an admin flag. The second
 * is a per-menu-group map from right type to allowed. Both are plain serializable data, and
 * nothing here combines or checks them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCANUserGroupPermission
    {
        [DataMember]
        public LANRERIAMenuMaster ObjectID;
        [DataMember]
        public string ObjectName;
        [DataMember]
        public string ParentName;
        [DataMember]
        public bool Admin_Allowed;

        /// <summary>
        /// All Master_, Transaction_ and Report_ flags default to false, so a new record grants
        /// nothing until each flag is set.
        /// </summary>
        [DataMember]
        public bool Master_View;
        [DataMember]
        public bool Master_New;
        [DataMember]
        public bool Master_Modify;
        [DataMember]
        public bool Master_Delete;
        [DataMember]
        public bool Master_Print;
        [DataMember]
        public bool Master_Export;
        [DataMember]
        public bool Master_Message;

        [DataMember]
        public bool Transaction_View;
        [DataMember]
        public bool Transaction_New;
        [DataMember]
        public bool Transaction_Modify;
        [DataMember]
        public bool Transaction_Cancel;
        [DataMember]
        public bool Transaction_Print;
        [DataMember]
        public bool Transaction_ForceClose;
        [DataMember]
        public bool Transaction_Restore;
        [DataMember]
        public bool Transaction_Export;
        [DataMember]
        public bool Transaction_Message;
        [DataMember]
        public bool Transaction_Delete;
        [DataMember]
        public bool Transaction_CopyDocument;

        [DataMember]
        public bool Report_View;
        [DataMember]
        public bool Report_Print;
        [DataMember]
        public bool Report_Export;
        [DataMember]
        public bool Report_Modification;
    }

    [DataContract]
    public class MenuPermissions
    {
        [DataMember]
        public LANRERIAMenuGroupMaster objType;
        [DataMember]
        public Dictionary<LANRERIARightTypeMaster, bool> Allowed;

        /// <summary>
        /// Starts with an empty map. Keys are unique: assigning through the indexer replaces an
        /// earlier value for the same right type, while Dictionary.Add throws on a duplicate key.
        /// </summary>
        public MenuPermissions()
        {
            this.Allowed = new Dictionary<LANRERIARightTypeMaster, bool>();
        }
    }
}
