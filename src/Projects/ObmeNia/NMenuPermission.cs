/*
 * Grants one right type on one menu object. The constructor requires both, and no parameterless
 * constructor is defined.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANMenuPermission
    {
        [DataMember()]
        public LANRERIAMenuMaster ObjectID;


        [DataMember()]
        public LANRERIARightTypeMaster RightType;

        public FCANMenuPermission(LANRERIAMenuMaster _ObjectID, LANRERIARightTypeMaster _RightType)
        {
            this.ObjectID = _ObjectID;

            this.RightType = _RightType;
        }
    }
}
