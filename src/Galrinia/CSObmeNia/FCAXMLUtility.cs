/*
 * Static helpers that turn objects into XML and back with XmlSerializer, using either a file or a
 * string, plus two small wrappers that write an element or an attribute to an XmlWriter. The save
 * methods build the serializer from the object's runtime type. The read methods use the type the
 * caller passes, so a reader must ask for the same type that was saved. The file and string
 * methods log failures through LANRERIAMessageLogger and report them as false, null or an empty
 * string. The two writer wrappers catch nothing.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscateControlFlow]
    [DoNotObfuscate]
    public class FCAXMLUtility
    {
        #region Internal Member Methods
        /// <summary>
        /// Returns true only after the object has been written. A null object or a blank path is
        /// logged and returns false without touching the file.
        /// </summary>
        public static bool SaveObjectToFile(object objectToSave, string filePath)
        {
            if (objectToSave == null || string.IsNullOrWhiteSpace(filePath))
            {
                LANRERIAMessageLogger.LogMessageID("FCAXMLUtility.SaveObjectToFile", "Invalid parameters passed.", EventLogEntryType.Error);
                return false;
            }
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                // Clears the read-only flag on an existing file so the StreamWriter below can
                // overwrite it.
                if (fileInfo.IsReadOnly && fileInfo.Exists)
                {
                    fileInfo.IsReadOnly = false;
                }
                XmlSerializer xsSave = new XmlSerializer(objectToSave.GetType());
                // The false argument truncates any existing file instead of appending to it.
                TextWriter objWriter = new StreamWriter(filePath, false);
                if (objWriter != null)
                {
                    xsSave.Serialize(objWriter, objectToSave);
                    objWriter.Close();
                }
                else
                {
                    LANRERIAMessageLogger.LogMessageID("FCAXMLUtility.SaveObjectToFile", "Unable to create file " + filePath + ".", EventLogEntryType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("FCAXMLUtility.SaveObjectToFile", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null for a blank path, for a root element that does not match objType, or when
        /// any exception is caught and logged.
        /// </summary>
        public static object ReadObjectFromFile(System.Type objType, string filePath)
        {
            object objReadFile = null;
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return objReadFile;
            }
            try
            {
                // CloseInput makes closing the reader also close the file stream opened here.
                XmlReader objReader = XmlReader.Create(File.OpenRead(filePath), new XmlReaderSettings { CloseInput = true });
                if (objReader != null)
                {
                    XmlSerializer xsSave = new XmlSerializer(objType);
                    // CanDeserialize checks the root element against the type's expected root. For
                    // example, FCADataReportParameters expects a root element named
                    // FCADataReportParameters with no namespace, as its XmlRoot declares.
                    if (!xsSave.CanDeserialize(objReader))
                    {
                        objReader.Close();
                        LANRERIAMessageLogger.LogMessageID("FCAXMLUtility.ReadObjectFromFile", "MsgFileTypeAndSelectedTypeAreNotSame", EventLogEntryType.Error);
                        return objReadFile;
                    }
                    objReadFile = xsSave.Deserialize(objReader);
                    objReader.Close();
                }
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("FCAXMLUtility.ReadObjectFromFile", ex);
            }
            return objReadFile;
        }

        /// <summary>
        /// Returns an empty string both for a null object and for a failed serialization, so
        /// callers cannot tell an empty result from a failure.
        /// </summary>
        public static string SaveObjectToString(object objectToSave)
        {
            if (objectToSave == null)
            {
                LANRERIAMessageLogger.LogMessageID("FCAXMLUtility.SaveObjectToString", "Invalid parameters passed.", EventLogEntryType.Error);
                return string.Empty; ;
            }
            XmlDocument outDoc = new XmlDocument();
            StringWriter objWriter = new StringWriter();
            // The serializer is built outside the try block, so a type XmlSerializer cannot handle
            // throws to the caller instead of being logged.
            XmlSerializer xsSave = new XmlSerializer(objectToSave.GetType());
            string savedString = string.Empty;
            try
            {
                xsSave.Serialize(objWriter, objectToSave);
                savedString = objWriter.ToString();
                objWriter.Close();
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("FCADataReportParameters.SaveObjectToString", ex);
                return string.Empty;
            }
            return savedString;
        }

        public static object ReadObjectFromString(System.Type objType, string xmlDocumentString)
        {
            object objReadFile = null;
            if (string.IsNullOrWhiteSpace(xmlDocumentString))
            {
                return objReadFile;
            }
            try
            {
                XmlSerializer xsSave = new XmlSerializer(objType);
                XmlTextReader xReader = new XmlTextReader(new StringReader(xmlDocumentString));
                // DTDs are prohibited and no resolver is set. A document with a DOCTYPE raises an
                // XmlException, which is caught and logged, and the method returns null.
                xReader.DtdProcessing = DtdProcessing.Prohibit;
                xReader.XmlResolver = null;
                // Unlike the file version, a root mismatch here returns null without logging
                // anything.
                if (!xsSave.CanDeserialize(xReader))
                {
                    return null;
                }
                objReadFile = xsSave.Deserialize(xReader);
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("FCAXMLUtility.ReadObjectFromString", ex);
            }
            return objReadFile;
        }

        /// <summary>
        /// Writes one element. A null value gives an empty element, and DBNull also gives empty
        /// content. A Guid is written as the text LANRERIAConvert.ToString produces. Any other
        /// value goes to WriteValue, which formats it by XML schema rules, so true is written as
        /// "true".
        /// </summary>
        public static void WriteElement(XmlWriter xmlWriter, string elementName, object value)
        {
            xmlWriter.WriteStartElement(elementName);
            if (value == null)
            {
                xmlWriter.WriteString(string.Empty);
            }
            else
            {
                if (value.GetType() == typeof(System.Guid))
                {
                    xmlWriter.WriteValue(LANRERIAConvert.ToString(value));
                }
                else if (value.GetType() == typeof(System.DBNull))
                {
                    xmlWriter.WriteValue(string.Empty);
                }
                else
                {
                    xmlWriter.WriteValue(value);
                }
            }
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes the attribute with no namespace on the element that is currently open.
        /// </summary>
        public static void WriteAttribute(XmlWriter xmlWriter, string attributeName, string attributeValue)
        {
            xmlWriter.WriteAttributeString(attributeName, attributeValue);
        }
        #endregion
    }
}
