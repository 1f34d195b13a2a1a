/*
 * Runs the example program against a sample JSON file placed beside the test binaries and checks
 * its return code and printed report. The first test expects success and a narration filled from
 * the default template. The second test removes every detail row from a copy of the sample and
 * expects return code 1, the missing-detail error, and no narration.
 */
using System;
using System.IO;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job0ExampleTests
    {
        /// <summary>
        /// The sample is resolved from the test binaries' directory, so the JSON file must be
        /// copied to the build output.
        /// </summary>
        private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LANRERIAWebInterBranchInfo.json");

        [Fact]
        public void SampleIsCleanedValidatedAndNarrated()
        {
            var output = new StringWriter();
            int rc = ObmeNia.Example.Program.Run(Sample, "Et_InterBranchIssue", ObmeNia.Example.Program.DefaultNarrationTemplate, output);

            string text = output.ToString();
            Assert.Equal(0, rc);
            Assert.Contains("ReturnCode: Success", text);
            Assert.Contains("Narration: IBI/0042/26 dated 10/12/2026 from Mumbai to Pune, ref TRF-77", text);
            Assert.Contains("\"Num\":42", text);
        }

        [Fact]
        public void SampleWithoutRowsPrintsItsOwnError()
        {
            // A fresh temporary directory keeps the shared sample untouched and stops parallel
            // runs from overwriting each other.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string copy = Path.Combine(dir, "LANRERIAWebInterBranchInfo.json");
            var info = (LANRERIAWebInterBranchInfo)LANRERIAConvert.JsonToClass(typeof(LANRERIAWebInterBranchInfo), File.ReadAllText(Sample));
            info.Detail.Clear();
            File.WriteAllText(copy, LANRERIAConvert.ClassToJson(info));

            var output = new StringWriter();
            // An empty template is passed, since validation is expected to fail before any
            // narration is produced.
            int rc = ObmeNia.Example.Program.Run(copy, "Et_InterBranchIssue", "", output);

            Assert.Equal(1, rc);
            Assert.Contains("ErrorCode: Atleast_One_Detail_Info_Require", output.ToString());
            Assert.DoesNotContain("Narration", output.ToString());
        }
    }
}
