/*
 * One row of attribute configuration: a position index, a description, whether the attribute
 * applies, whether blank is allowed, and its field type. All fields start at their type defaults.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANDocumentSetupAttributeConfigRow
    {
        [DataMember()]
        public int Index;

        [DataMember()]
        public string Description;

        [DataMember()]
        public bool Applicable;

        [DataMember()]
        public bool AllowBlank;

        [DataMember()]
        public LANRERIAFieldType FieldType;


        public FCANDocumentSetupAttributeConfigRow()
        {

        }

    }
}
