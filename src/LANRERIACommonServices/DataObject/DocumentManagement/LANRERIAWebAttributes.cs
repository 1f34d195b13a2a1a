/*
 * Holds an employee reference and ten numbered attribute slots, each an IDName, as a serializable
 * data contract. The constructor and SetDefaultValuesAndCleanData keep every slot non-null.
 * GetAttribute, SetAttribute and CopyFrom rely on that, and the last two call SetValue on the
 * existing slot rather than replacing it. GetAttribute and SetAttribute map a 1-based index onto
 * the fixed fields, so callers can walk the slots by number. Clone builds its result by
 * serializing to JSON and reading the text back.
 */
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAttributes : TORLANIAWebClass
    {
        [DataMember]
        public IDName Employee;
        [DataMember]
        public IDName Attribute1;
        [DataMember]
        public IDName Attribute2;
        [DataMember]
        public IDName Attribute3;
        [DataMember]
        public IDName Attribute4;
        [DataMember]
        public IDName Attribute5;
        [DataMember]
        public IDName Attribute6;
        [DataMember]
        public IDName Attribute7;
        [DataMember]
        public IDName Attribute8;
        [DataMember]
        public IDName Attribute9;
        [DataMember]
        public IDName Attribute10;

        /// <summary>
        /// Creates all eleven IDName members up front, so SetAttribute and CopyFrom, which write
        /// through SetValue, find an object in every slot.
        /// </summary>
        public LANRERIAWebAttributes()
        {
            Attribute1 = new IDName();
            Attribute2 = new IDName();
            Attribute3 = new IDName();
            Attribute4 = new IDName();
            Attribute5 = new IDName();
            Attribute6 = new IDName();
            Attribute7 = new IDName();
            Attribute8 = new IDName();
            Attribute9 = new IDName();
            Attribute10 = new IDName();
            Employee = new IDName();
        }

        /// <summary>
        /// Serializes this object with ClassToJson and reads it back as this type; because of the
        /// as cast, a result that is not an LANRERIAWebAttributes comes back as null instead of
        /// throwing.
        /// </summary>
        public LANRERIAWebAttributes Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebAttributes), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebAttributes;
        }

        /// <summary>
        /// Returns null, so a caller asking this class for control values gets no map and must
        /// check for null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Re-creates any slot that is null, for example after a deserializer left it unset or a
        /// caller assigned null. Run it before SetAttribute or CopyFrom on an object whose slots
        /// may be null, since those methods dereference each slot.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Attribute1 == null)
                Attribute1 = new IDName();
            if (Attribute2 == null)
                Attribute2 = new IDName();
            if (Attribute3 == null)
                Attribute3 = new IDName();
            if (Attribute4 == null)
                Attribute4 = new IDName();
            if (Attribute5 == null)
                Attribute5 = new IDName();
            if (Attribute6 == null)
                Attribute6 = new IDName();
            if (Attribute7 == null)
                Attribute7 = new IDName();
            if (Attribute8 == null)
                Attribute8 = new IDName();
            if (Attribute9 == null)
                Attribute9 = new IDName();
            if (Attribute10 == null)
                Attribute10 = new IDName();
            if (Employee == null)
                Employee = new IDName();
        }

        /// <summary>
        /// Ignores master_type and reports Success with an empty message for every input.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Index is 1-based: 1 returns Attribute1 and 10 returns Attribute10, handing back the
        /// stored instance itself.
        /// </summary>
        public IDName GetAttribute(int index)
        {
            switch (index)
            {
                case 1:
                    return this.Attribute1;
                case 2:
                    return this.Attribute2;
                case 3:
                    return this.Attribute3;
                case 4:
                    return this.Attribute4;
                case 5:
                    return this.Attribute5;
                case 6:
                    return this.Attribute6;
                case 7:
                    return this.Attribute7;
                case 8:
                    return this.Attribute8;
                case 9:
                    return this.Attribute9;
                case 10:
                    return this.Attribute10;
                // Any other index, such as 0 or 11, yields a new empty IDName that is not attached
                // to this object, so writing to it changes nothing here.
                default:
                    return new IDName();
            }
        }

        /// <summary>
        /// Uses the same 1-based mapping as GetAttribute; an index outside 1 to 10 matches no case
        /// and leaves every slot untouched.
        /// </summary>
        public void SetAttribute(int index , IDName Value)
        {
            switch (index)
            {
                case 1:
                    this.Attribute1.SetValue(Value);
                    break;
                case 2:
                    this.Attribute2.SetValue(Value);
                    break;
                case 3:
                    this.Attribute3.SetValue(Value);
                    break;
                case 4:
                    this.Attribute4.SetValue(Value);
                    break;
                case 5:
                    this.Attribute5.SetValue(Value);
                    break;
                case 6:
                    this.Attribute6.SetValue(Value);
                    break;
                case 7:
                    this.Attribute7.SetValue(Value);
                    break;
                case 8:
                    this.Attribute8.SetValue(Value);
                    break;
                case 9:
                    this.Attribute9.SetValue(Value);
                    break;
                case 10:
                    this.Attribute10.SetValue(Value);
                    break;
            }
        }
        /// <summary>
        /// Writes each of FromValue's eleven members into this object's existing instances via
        /// SetValue and keeps this object's references in place. FromValue must be non-null, and so
        /// must each slot of this object.
        /// </summary>
        public void CopyFrom(LANRERIAWebAttributes FromValue)
        {
            this.Employee.SetValue(FromValue.Employee);
            this.Attribute1.SetValue(FromValue.Attribute1);
            this.Attribute2.SetValue(FromValue.Attribute2);
            this.Attribute3.SetValue(FromValue.Attribute3);
            this.Attribute4.SetValue(FromValue.Attribute4);
            this.Attribute5.SetValue(FromValue.Attribute5);
            this.Attribute6.SetValue(FromValue.Attribute6);
            this.Attribute7.SetValue(FromValue.Attribute7);
            this.Attribute8.SetValue(FromValue.Attribute8);
            this.Attribute9.SetValue(FromValue.Attribute9);
            this.Attribute10.SetValue(FromValue.Attribute10);
        }
    }
}
