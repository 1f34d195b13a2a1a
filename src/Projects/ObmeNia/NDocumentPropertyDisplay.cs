/*
 * Pairs a document setup property type with its value as text.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIANewDocumentPropertyDisplay
    {

        [DataMember()]
        public LANRERIADocumentSetupType PropertyType;

        [DataMember()]
        public string Value;

        public LANRERIANewDocumentPropertyDisplay()
        {

        }

        /// <summary>
        /// Sets both fields; the parameterless constructor leaves them at their defaults.
        /// </summary>
        public LANRERIANewDocumentPropertyDisplay(LANRERIADocumentSetupType _PropertyType, string _Value)
        {
            this.PropertyType = _PropertyType;
            this.Value = _Value;
        }
    }
}
