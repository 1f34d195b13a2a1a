/*
 * Holds how the general ledger account is chosen for posting, inventory and cost of goods sold.
 * Each of these has an option paired with a master list type. Nothing here reads the values; they
 * are only stored and serialized.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAPostingGLSetup
    {
        [DataMember]
        public LANRERIAPostingGLOption PostingGLOption; 
        [DataMember]
        public LANRERIAMasterListType PostingListType;
        [DataMember]
        public LANRERIAPostingGLOption InventoryGLOption;
        [DataMember]
        public LANRERIAMasterListType InventoryListType;
        [DataMember]
        public LANRERIAPostingGLOption COGSGLOption;
        [DataMember]
        public LANRERIAMasterListType COGSListType;

        /// <summary>
        /// A default instance marks all three as NotRequired with list type None. Deserialization
        /// skips this constructor, so a member missing from the input gets the enum's zero value
        /// instead.
        /// </summary>
        public LANRERIAPostingGLSetup()
        {
            PostingGLOption = LANRERIAPostingGLOption.NotRequired;
            PostingListType = LANRERIAMasterListType.None;
            InventoryGLOption = LANRERIAPostingGLOption.NotRequired;
            InventoryListType = LANRERIAMasterListType.None;
            COGSGLOption = LANRERIAPostingGLOption.NotRequired;
            COGSListType = LANRERIAMasterListType.None;
        }
    }
}
