/*
 * Describes one detail entry of a document with five attribute slots, document, stock and pack
 * quantities, gross, tare and net weights, a code number and prefix, and optional string ids. The
 * constructor and SetDefaultValuesAndCleanData keep all five attribute IDName slots non-null,
 * which SetAttribute depends on, and GetAttribute and SetAttribute address those slots by index 1
 * to 5. Clone copies the object through a JSON round trip.
 */
using System;
using System.Collections.Generic;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebDocMultiDetail : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMember]
        public string ID;
        [System.Runtime.Serialization.DataMember]
        public IDName Attibute1;
        [System.Runtime.Serialization.DataMember]
        public IDName Attibute2;
        [System.Runtime.Serialization.DataMember]
        public IDName Attibute3;
        [System.Runtime.Serialization.DataMember]
        public IDName Attibute4;
        [System.Runtime.Serialization.DataMember]
        public IDName Attibute5;

        [System.Runtime.Serialization.DataMember]
        public double DocQty;
        [System.Runtime.Serialization.DataMember]
        public double StkQty;
        [System.Runtime.Serialization.DataMember]
        public double PackQty;
        [System.Runtime.Serialization.DataMember]
        public double GPackQty;

        [System.Runtime.Serialization.DataMember]
        public double GrossWt;
        [System.Runtime.Serialization.DataMember]
        public double TareWt;
        [System.Runtime.Serialization.DataMember]
        public double NetWt;
        [System.Runtime.Serialization.DataMember]
        public Int32 CodeNo;
        [System.Runtime.Serialization.DataMember]
        public String CodePrefix;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public String branchID;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public String itemID;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public String subItemID;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public String godownID;
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public String UPCID;
        /// <summary>
        /// Creates all five slots so that SetAttribute can write into them right away.
        /// </summary>
        public LANRERIAWebDocMultiDetail()
        {
            Attibute1 = new IDName();
            Attibute2 = new IDName();
            Attibute3 = new IDName();
            Attibute4 = new IDName();
            Attibute5 = new IDName();
        }
        /// <summary>
        /// The JSON round trip rebuilds the attribute objects, so the copy's slots do not share
        /// references with this object's slots.
        /// </summary>
        public LANRERIAWebDocMultiDetail Clone()
        {
            return (LANRERIAWebDocMultiDetail)ObmeNia.LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocMultiDetail), LANRERIAConvert.ClassToJson(this));
        }
        /// <summary>
        /// Returns null in every case; callers need a null check.
        /// </summary>
        public Dictionary<LANRERIAControlNames, String> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores any null slot, e.g. after deserialization, because SetAttribute calls SetValue
        /// on the existing instance.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Attibute1 == null) Attibute1 = new IDName();
            if (Attibute2 == null) Attibute2 = new IDName();
            if (Attibute3 == null) Attibute3 = new IDName();
            if (Attibute4 == null) Attibute4 = new IDName();
            if (Attibute5 == null) Attibute5 = new IDName();
        }
        /// <summary>
        /// Always reports Success with an empty message, whatever master_type is passed.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #region Attributes

        /// <summary>
        /// Indexes 1 to 5 return the live slot, so changes to the returned object change this
        /// detail. Any other index returns a new empty IDName that is detached, so edits to it are
        /// lost.
        /// </summary>
        public IDName GetAttribute(int Index)
        {
            switch (Index)
            {
                case 1:
                    return Attibute1;
                case 2:
                    return Attibute2;
                case 3:
                    return Attibute3;
                case 4:
                    return Attibute4;
                case 5:
                    return Attibute5;
                default:
                    return new IDName();
            }
        }

        /// <summary>
        /// Writes into the existing slot through SetValue instead of replacing the reference, so a
        /// null slot would throw. An index outside 1 to 5 changes nothing.
        /// </summary>
        public void SetAttribute(int Index, IDName Attribute)
        {
            switch (Index)
            {
                case 1:
                    Attibute1.SetValue(Attribute);
                    break;
                case 2:
                    Attibute2.SetValue(Attribute);
                    break;
                case 3:
                    Attibute3.SetValue(Attribute);
                    break;
                case 4:
                    Attibute4.SetValue(Attribute);
                    break;
                case 5:
                    Attibute5.SetValue(Attribute);
                    break;
            }
        }

        #endregion
    }

}
