/*
 * Carries twenty free-text user-defined fields, UDF1 to UDF20, as a serializable data contract and
 * lets callers read or write them by number. No constructor sets them, so each starts as null, and
 * SetDefaultValuesAndCleanData leaves them that way. GetUDF and SetUDF translate a 1-based index
 * into the matching field. Clone produces its result through a JSON round trip, and the validation
 * and control-value hooks do no work here.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDocumentUDF : TORLANIAWebClass
    {
        [DataMember]
        public string UDF1;
        [DataMember]
        public string UDF2;
        [DataMember]
        public string UDF3;
        [DataMember]
        public string UDF4;
        [DataMember]
        public string UDF5;
        [DataMember]
        public string UDF6;
        [DataMember]
        public string UDF7;
        [DataMember]
        public string UDF8;
        [DataMember]
        public string UDF9;
        [DataMember]
        public string UDF10;
        [DataMember]
        public string UDF11;
        [DataMember]
        public string UDF12;
        [DataMember]
        public string UDF13;
        [DataMember]
        public string UDF14;
        [DataMember]
        public string UDF15;
        [DataMember]
        public string UDF16;
        [DataMember]
        public string UDF17;
        [DataMember]
        public string UDF18;
        [DataMember]
        public string UDF19;
        [DataMember]
        public string UDF20;








        /// <summary>
        /// Returns null rather than a map; callers must handle that.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Has no body: unlike the IDName-based classes, nothing here is re-created, and null
        /// strings stay null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        #region PUBLIC METHOD
        /// <summary>
        /// Serializes to JSON with ClassToJson and reads the text back as this type; the as cast
        /// turns a result of any other type into null.
        /// </summary>
        public LANRERIAWebDocumentUDF Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDocumentUDF), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDocumentUDF;
        }

        /// <summary>
        /// Always reports Success with an empty message, whatever master_type is.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Index is 1-based, so GetUDF(1) returns UDF1 and GetUDF(20) returns UDF20; an in-range
        /// field that was never set comes back as null.
        /// </summary>
        public string GetUDF(int Index)
        {
            switch (Index)
            {
                case 1:
                    return this.UDF1;
                case 2:
                    return this.UDF2;
                case 3:
                    return this.UDF3;
                case 4:
                    return this.UDF4;
                case 5:
                    return this.UDF5;
                case 6:
                    return this.UDF6;
                case 7:
                    return this.UDF7;
                case 8:
                    return this.UDF8;
                case 9:
                    return this.UDF9;
                case 10:
                    return this.UDF10;
                case 11:
                    return this.UDF11;
                case 12:
                    return this.UDF12;
                case 13:
                    return this.UDF13;
                case 14:
                    return this.UDF14;
                case 15:
                    return this.UDF15;
                case 16:
                    return this.UDF16;
                case 17:
                    return this.UDF17;
                case 18:
                    return this.UDF18;
                case 19:
                    return this.UDF19;
                case 20:
                    return this.UDF20;
                // An index outside 1 to 20, for example 0 or 21, returns an empty string, so a
                // caller cannot tell an out-of-range index from a field set to empty.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Mirrors GetUDF's 1-based mapping and stores Value as given, including null; an index
        /// outside 1 to 20 matches no case, and the call has no effect.
        /// </summary>
        public void SetUDF( int Index , string Value)
        {
            switch (Index)
            {
                case 1:
                    this.UDF1 = Value;
                    break;
                case 2:
                    this.UDF2 = Value;
                    break;
                case 3:
                    this.UDF3 = Value;
                    break;
                case 4:
                    this.UDF4 = Value;
                    break;
                case 5:
                    this.UDF5 = Value;
                    break;
                case 6:
                    this.UDF6 = Value;
                    break;
                case 7:
                    this.UDF7 = Value;
                    break;
                case 8:
                    this.UDF8 = Value;
                    break;
                case 9:
                    this.UDF9 = Value;
                    break;
                case 10:
                    this.UDF10 = Value;
                    break;
                case 11:
                    this.UDF11 = Value;
                    break;
                case 12:
                    this.UDF12 = Value;
                    break;
                case 13:
                    this.UDF13 = Value;
                    break;
                case 14:
                    this.UDF14 = Value;
                    break;
                case 15:
                    this.UDF15 = Value;
                    break;
                case 16:
                    this.UDF16 = Value;
                    break;
                case 17:
                    this.UDF17 = Value;
                    break;
                case 18:
                    this.UDF18 = Value;
                    break;
                case 19:
                    this.UDF19 = Value;
                    break;
                case 20:
                    this.UDF20 = Value;
                    break;
            }
        }
        #endregion
    }
}
