/*
 * Tests that settings and report parameters come back unchanged after a save and reload.
 * LANRERIASerialPortConfigurations.Save and Load are called without a path, so the serial port
 * test points the process working directory at a fresh temp folder and restores it in finally. The
 * second test round-trips FCADataReportParameters through an XML file and an XML string with
 * FCAXMLUtility. It then checks that a type mismatch, a missing file and a null object give null,
 * false or an empty string instead of throwing.
 */
using System;
using System.IO;
using Xunit;

namespace ObmeNia.Tests
{
    /// <summary>
    /// Tests within one collection already run one after another. DisableParallelization also keeps
    /// this collection from running alongside any other, because Directory.SetCurrentDirectory
    /// changes state that every thread of the test process sees.
    /// </summary>
    [CollectionDefinition("WorkingDirectory", DisableParallelization = true)]
    public class WorkingDirectoryCollection
    {
    }

    [Collection("WorkingDirectory")]
    public class Job12SettingsFilesTests
    {
        [Fact]
        public void SavedSettingsLoadBackEqual()
        {
            string previous = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            try
            {
                Assert.True(LANRERIASerialPortConfigurations.Save("/dev/ttyUSB0", 9600, 2, 8, 1, 500, 700, true, false));
                // Load returns a collection whose ListAttributes holds the saved ports. Index 0 is
                // the one port written above, because the folder was empty before Save.
                LANRERIASerialPortConfiguration port = LANRERIASerialPortConfigurations.Load().ListAttributes[0];
                Assert.Equal("/dev/ttyUSB0", port.PortName);
                // Boxing the values into two object arrays checks all eight numeric and flag
                // settings in one assertion, in the same order as the Save arguments. A mismatch
                // prints both whole arrays.
                Assert.Equal(new object[] { 9600, 2, 8, 1, 500, 700, true, false }, new object[] { port.BaudRate, port.Parity, port.DataBits, port.StopBits, port.ReadTimeout, port.WriteTimeout, port.RtsEnable, port.DtrEnable });
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        [Fact]
        public void ObjectsRoundTripThroughFileAndString()
        {
            var parameters = new FCADataReportParameters();
            parameters.AddNewReportParameter(new FCADataReportParameterInfo(LANRERIADataReportParameterNameEnum.txtBranch, "b1,b2", true, LANRERIADataReportListStateEnum.SomeSelected, LANRERIADataReportParamControlTypeEnum.NonControlParam));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            Assert.True(FCAXMLUtility.SaveObjectToFile(parameters, file));
            var fromFile = (FCADataReportParameters)FCAXMLUtility.ReadObjectFromFile(typeof(FCADataReportParameters), file);
            Assert.Equal("b1,b2", fromFile.GetParamValue(LANRERIADataReportParameterNameEnum.txtBranch));
            Assert.True(fromFile.GetParamVisibility(LANRERIADataReportParameterNameEnum.txtBranch));

            string xml = FCAXMLUtility.SaveObjectToString(parameters);
            var fromString = (FCADataReportParameters)FCAXMLUtility.ReadObjectFromString(typeof(FCADataReportParameters), xml);
            Assert.Equal(LANRERIADataReportListStateEnum.SomeSelected, fromString.GetParamInfo(LANRERIADataReportParameterNameEnum.txtBranch).ListState);

            // The XML written for report parameters is read back as a different type. The utility
            // gives null for both string and file input rather than throwing.
            Assert.Null(FCAXMLUtility.ReadObjectFromString(typeof(LANRERIASerialPortConfigurations), xml));
            Assert.Null(FCAXMLUtility.ReadObjectFromFile(typeof(LANRERIASerialPortConfigurations), file));
            // A new GUID file name gives a path that was never written, so this covers the
            // missing-file case.
            Assert.Null(FCAXMLUtility.ReadObjectFromFile(typeof(FCADataReportParameters), Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
            // Saving null is refused with false, and serializing null gives an empty string.
            Assert.False(FCAXMLUtility.SaveObjectToFile(null, file));
            Assert.Equal(string.Empty, FCAXMLUtility.SaveObjectToString(null));
        }
    }
}
