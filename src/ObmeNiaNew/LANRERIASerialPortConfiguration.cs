/*
 * Stores serial port settings as XML in LANRERIASerialPortConfiguration.xml under the
 * application's Configuration folder. LANRERIASerialPortConfigurations is the XML root holding a
 * list of LANRERIASerialPortConfiguration entries, each written as one element whose settings are
 * attributes. Load reads the file through FCAXMLUtility and returns null when the file is absent.
 * Save builds a fresh list with exactly one entry and passes it to FCAXMLUtility for the same
 * file; earlier entries are not read or merged here.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace ObmeNia
{
    [XmlRoot("LANRERIASerialPortConfigurations", Namespace = "", IsNullable = false)]
    public class LANRERIASerialPortConfigurations
    {
        /// <summary>
        /// Written as an Attributes element whose children are LANRERIASerialPortConfiguration
        /// elements; BindingList lets the list be data-bound to UI controls.
        /// </summary>
        [XmlArray("Attributes")]
        [XmlArrayItem("LANRERIASerialPortConfiguration", typeof(LANRERIASerialPortConfiguration))]
        public BindingList<LANRERIASerialPortConfiguration> ListAttributes = new BindingList<LANRERIASerialPortConfiguration>();

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the root on load.
        /// </summary>
        public LANRERIASerialPortConfigurations()
        {

        }

        /// <summary>
        /// Resolved once at type initialization. That call runs GetPath, which creates the
        /// Configuration folder, and the path stays fixed afterwards even if the working directory
        /// changes.
        /// </summary>
        static string strSerialPortConfigFile = LANRERIAResourceUtility.GetPath(LANRERIAPath.Configuration) + "\\LANRERIASerialPortConfiguration.xml";

        public static LANRERIASerialPortConfigurations Load()
        {
            if (!System.IO.File.Exists(strSerialPortConfigFile))
                return null;

            return (LANRERIASerialPortConfigurations)FCAXMLUtility.ReadObjectFromFile(typeof(LANRERIASerialPortConfigurations), strSerialPortConfigFile);
        }

        /// <summary>
        /// Parity and StopBits are plain ints, so the numbering callers store is exactly what Load
        /// gives back; no value is range-checked. The result is whatever
        /// FCAXMLUtility.SaveObjectToFile returns.
        /// </summary>
        public static bool Save(string portName, int baudRate, int parity, int dataBits, int stopBits, int readTimeout, int writeTimeout, bool rtsEnable, bool dtrEnable)
        {
            LANRERIASerialPortConfigurations ListSPC = new LANRERIASerialPortConfigurations();
            LANRERIASerialPortConfiguration SPC = new LANRERIASerialPortConfiguration();

            SPC.PortName = portName;
            SPC.BaudRate = baudRate;
            SPC.Parity = parity;
            SPC.DataBits = dataBits;
            SPC.StopBits = stopBits;
            SPC.ReadTimeout = readTimeout;
            SPC.WriteTimeout = writeTimeout;
            SPC.RtsEnable = rtsEnable;
            SPC.DtrEnable = dtrEnable;

            ListSPC.ListAttributes.Add(SPC);

            return FCAXMLUtility.SaveObjectToFile(ListSPC, strSerialPortConfigFile);
        }
    }

    [Serializable()]
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateControlFlow]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public class LANRERIASerialPortConfiguration
    {
        public LANRERIASerialPortConfiguration()
        {

        }

        /// <summary>
        /// Every setting is an XmlAttribute, so each entry serializes as a single element with no
        /// child elements.
        /// </summary>
        [XmlAttribute]
        public string PortName
        {
            get;
            set;
        }

        [XmlAttribute]
        public int BaudRate
        {
            get;
            set;
        }

        [XmlAttribute]
        public int Parity
        {
            get;
            set;
        }

        [XmlAttribute]
        public int DataBits
        {
            get;
            set;
        }

        [XmlAttribute]
        public int StopBits
        {
            get;
            set;
        }

        [XmlAttribute]
        public int ReadTimeout
        {
            get;
            set;
        }

        [XmlAttribute]
        public int WriteTimeout
        {
            get;
            set;
        }

        [XmlAttribute]
        public bool RtsEnable
        {
            get;
            set;
        }

        [XmlAttribute]
        public bool DtrEnable
        {
            get;
            set;
        }
    }
}
