/*
 * Tests LANRERIAResourceUtility: message text looked up by key, with a static language setting,
 * and helpers that save, compress, name and locate files. The Hindi check restores English in
 * finally so later tests see the default language. The file test points the working directory at a
 * fresh temp folder, because GetPath(LANRERIAPath.Application) returns that directory. For the
 * same reason the class joins the WorkingDirectory collection.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace ObmeNia.Tests
{
    [Collection("WorkingDirectory")]
    public class Job13ResourcesFilesTests
    {
        [Fact]
        public void MessageKeyGivesItsTextAndUnknownKeyComesBack()
        {
            Assert.Equal("Name cannot be left blank", LANRERIAResourceUtility.GetStringValue("MsgNameCanNotBeLeftBlank"));
            Assert.Equal("Valid", LANRERIAResourceUtility.GetStringValue("", "Valid", ""));
            // An unknown key comes back as the key itself, while a whitespace-only key gives an
            // empty string.
            Assert.Equal("MsgNoSuchKey", LANRERIAResourceUtility.GetStringValue("MsgNoSuchKey"));
            Assert.Equal(string.Empty, LANRERIAResourceUtility.GetStringValue(" "));
            // Missing images and icons give null, so callers must check the result before using
            // it.
            Assert.Null(LANRERIAResourceUtility.GetImage("NoSuchImage", LANRERIAImageEnum.Sixteen));
            Assert.Null(LANRERIAResourceUtility.GetIcon("NoSuchIcon"));

            LANRERIAResourceUtility.SetLangauge(LANRERIALanguageType.Hindi);
            try
            {
                // Under Hindi this key still gives the English wording.
                Assert.Equal("Invalid time", LANRERIAResourceUtility.GetStringValue("MsgInvalidTime"));
            }
            finally
            {
                // Restoring English in finally keeps a failed assertion from leaving later tests
                // on the Hindi setting.
                LANRERIAResourceUtility.SetLangauge(LANRERIALanguageType.English);
            }
        }

        [Fact]
        public void SavedFileIsFoundAgainAndCompressesToGzip()
        {
            string previous = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            try
            {
                Assert.Equal(folder, LANRERIAResourceUtility.GetPath(LANRERIAPath.Application));
                Assert.Equal(Path.GetTempPath(), LANRERIAResourceUtility.GetPath(LANRERIAPath.SystemTemp));

                byte[] content = Encoding.UTF8.GetBytes("GSTR-3B for 11/2026");
                string error;
                string saved;
                // This overload also reports the full path it wrote through its first out
                // parameter. The next line reads that path back byte for byte.
                Assert.True(LANRERIAResourceUtility.SaveFile(LANRERIAPath.GSTNUpload, "gstr3b.json", content, out saved, out error));
                Assert.Equal(content, File.ReadAllBytes(saved));
                // A blank file name is refused with the message Invalid Parameters. This overload
                // has no out parameter for the saved path.
                Assert.False(LANRERIAResourceUtility.SaveFile(LANRERIAPath.GSTNUpload, " ", content, out error));
                Assert.Equal("Invalid Parameters", error);

                // The .gz file is written beside the source, with the extension appended to the
                // full name. A missing source gives an empty string instead of an exception.
                string gz = LANRERIAResourceUtility.GetCompressedFile(saved);
                Assert.Equal(saved + ".gz", gz);
                using (var unzip = new GZipStream(File.OpenRead(gz), CompressionMode.Decompress))
                using (var reader = new StreamReader(unzip))
                {
                    Assert.Equal("GSTR-3B for 11/2026", reader.ReadToEnd());
                }
                Assert.Equal(string.Empty, LANRERIAResourceUtility.GetCompressedFile(Path.Combine(folder, "missing.txt")));
                // The expected text uses backslash separators, so this assertion holds only where
                // paths are built with them.
                Assert.EndsWith("\\Configuration\\ewb.xml", LANRERIAResourceUtility.GetServerXMLFilePath("ewb.xml"));

                string first = LANRERIAResourceUtility.GetFilePath(folder, "report.pdf");
                Assert.Equal(Path.Combine(folder, "report.pdf"), first);
                File.WriteAllText(first, "x");
                // Once report.pdf exists, GetFilePath inserts _1 before the extension rather than
                // returning a name that is taken.
                Assert.Equal(Path.Combine(folder, "report_1.pdf"), LANRERIAResourceUtility.GetFilePath(folder, "report.pdf"));
                // Even with an empty name, GetTempFilePath gives a path under the system temp
                // folder that ends in .txt.
                Assert.StartsWith(Path.GetTempPath(), LANRERIAResourceUtility.GetTempFilePath(""));
                Assert.EndsWith(".txt", LANRERIAResourceUtility.GetTempFilePath(""));
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        [Fact]
        public void FileNamesAndMachineName()
        {
            // Each invalid character is replaced by the given string, so slash, backslash and
            // question mark each become a hyphen. Without a replacement argument they are dropped,
            // as the second call shows.
            Assert.Equal("SI-0042-26-.pdf", LANRERIAResourceUtility.RemoveInvalidCharFromFileName("SI/0042\\26?.pdf", "-"));
            Assert.Equal("ab", LANRERIAResourceUtility.RemoveInvalidCharFromFileName("a:<>|\"*b"));
            Assert.Equal(Environment.MachineName, LANRERIAResourceUtility.GetMachineName());
        }
    }
}
