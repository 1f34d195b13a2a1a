/*
 * Input for saving an attribute master: id, name, code, master type and inactive flag, plus a
 * prefix, number and suffix.
 */
namespace ObmeNia
{
    public class LANRERIAInputFor_SaveAsAttribute
    {
        public string AttributeID;
        public string AttributeName;
        public string AttributeCode;
        public LANRERIAMenuMaster MasterType;
        public bool Inactive;
        public string Prefix;
        public int VNo;
        public string Suffix;
        public string DutyDrawBack;
    }
}
