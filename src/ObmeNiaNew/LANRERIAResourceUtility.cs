/*
 * Static helper for localized strings, cached images and icons, application folder paths, and file
 * saving, naming and compression. GetStringValue looks keys up in the embedded
 * ObmeNia.Resources.Resource table for the culture set by SetLangauge. When a key has no value it
 * returns the key itself and records it in a temp text file, unless the key is filtered out.
 * GetImage and GetIcon use the same ResourceManager and culture and keep per-key caches, locking
 * each dictionary. GetPath picks a base folder from the web host or the working directory, and
 * SaveFile and GetServerXMLFilePath build on it, creating folders on demand.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Collections.Generic;

using System.Data;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Drawing;

using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Web.Hosting;

namespace ObmeNia
{
    public class LANRERIAResourceUtility
    {
        /// <summary>
        /// Matched exactly and case-sensitively in SetStringInTextFile.
        /// </summary>
        static List<string> m_lstStrings;
        /// <summary>
        /// Shared by string, image and icon lookups; built once in the static constructor against
        /// the executing assembly.
        /// </summary>
        static ResourceManager m_ResourceMgr;
        /// <summary>
        /// Culture for every lookup. Because it is static, SetLangauge changes it for all threads
        /// and callers at once.
        /// </summary>
        static CultureInfo m_CultureInfo;
        /// <summary>
        /// Both caches are keyed by name only, not culture, so entries cached before a language
        /// change are still returned after it.
        /// </summary>
        static Dictionary<string, Image>  m_dicImageResources;
        static Dictionary<string, Icon>  m_dicIconResources;

        //Static Constructor to initialize class variables
        static LANRERIAResourceUtility()
        {
            //Labels in this list are not written to the missing-label file
            m_lstStrings = new List<string>() { "Misc1", "Misc2", "Misc3", "Misc4", "Misc5", "Misc6", "Misc7", "Misc8", "Misc9", "Misc10"
											 , "Misc11", "Misc12", "Misc13", "Misc14", "Misc15", "Misc16", "Misc17", "Misc18", "Misc19", "Misc20"
											 , "Misc21", "Misc22", "Misc23", "Misc24", "Misc25", "Extin1", "Extin2", "Extin3", "Extin4", "Extin5"
											 , "Extin6", "Extin7", "Extin8", "Extin9", "Extin10", "lblExtin1", "lblExtin2", "lblExtin3", "lblExtin4", "lblExtin5"
											 , "lblExtin6", "lblExtin7", "lblExtin8", "lblExtin9", "lblExtin10", "CodeNoSave", "Header Label", "Combo1"
											 , "Combo2", "Combo3", "Combo4", "Combo5", "MiscTextBox1", "MiscTextBox2", "MiscTextBox3", "MiscTextBox4"
											 , "MiscTextBox5", "ItemSubDetail1", "ItemSubDetail2", "ItemSubDetail3", "ItemSubDetail4", "ItemSubDetail5"
											 , "ItemSubDetail6", "ItemSubDetail7", "ItemSubDetail8", "ItemSubDetail9", "ItemSubDetail10"
                                             , "ItemAttribute1", "ItemAttribute2", "ItemAttribute3", "ItemAttribute4", "ItemAttribute5"
											 , "ItemAttribute6", "ItemAttribute7", "ItemAttribute8", "ItemAttribute9", "ItemAttribute10", "BtnCaption"
											 , "cmbYear", "dtFrom", "dtTo", "cmbLevel", "btnAgeing"
											 , "cmbSalaryWages", "cmbChkCombo1", "cmbChkCombo2", "cmbPartyType"
											 , "cmbEmployeeType", "cmbUserDefineList2", "LANRERIA_REPORT_PARAM1", "LANRERIA_REPORT_PARAM2"
											 , "LANRERIA_REPORT_PARAM3", "LANRERIA_REPORT_PARAM4", "LANRERIA_REPORT_PARAM5", "LANRERIA_REPORT_PARAM6", "LANRERIA_REPORT_PARAM7", "LANRERIA_REPORT_PARAM8"
											 , "LANRERIA_REPORT_PARAM_A", "LANRERIA_REPORT_PARAM_B", "LANRERIA_REPORT_PARAM_C", "LANRERIA_REPORT_PARAM_D"
											 , "LANRERIA_REPORT_PARAM_E", "LANRERIA_REPORT_PARAM_F", "LANRERIA_REPORT_PARAM_G", "LANRERIA_REPORT_PARAM_H"
											 , "LANRERIA_REPORT_PARAM_I", "LANRERIA_REPORT_PARAM_J", "LANRERIA_REPORT_PARAM_K", "LANRERIA_REPORT_PARAM_L"
											 , "LANRERIA_REPORT_PARAM_M", "LANRERIA_REPORT_PARAM_N", "LANRERIA_REPORT_PARAM_O", "LANRERIA_REPORT_PARAM_P"
											 , "LANRERIA_REPORT_PARAM_Q", "LANRERIA_REPORT_PARAM_R", "LANRERIA_REPORT_PARAM_S", "LANRERIA_REPORT_PARAM_T"
											 , "LANRERIA_REPORT_PARAM_U", "LANRERIA_REPORT_PARAM_V", "LANRERIA_REPORT_PARAM_W", "LANRERIA_REPORT_PARAM_X"
											 , "LANRERIA_REPORT_PARAM_Y", "LANRERIA_REPORT_PARAM_Z", "LANRERIA_REPORT_PARAM9", "LANRERIA_REPORT_PARAM10"
											 , "dtFrom1", "dtTo1", "cmbMonth", "FltCriterion", "FltBrokerageTemplate"
											 , "FltAuthorizationGroup", "cmbUserDefineList1", "FltUserMaster", "Extra_1", "cmbchkStatusDoc"
											 , "cmbchkStatusAuth", "SerialNumber", "InWords", "ChkCombo1", "ChkCombo2", "cmbCombo3", "cmbCombo1"
											 , "cmbCombo2", "chkSkipZeroBalance", "IN", "lIKE", "cmbchkItemBusinessType", "cmbChkCombo3", "cmbChkCombo4"
											 , "YesWithSameSubGroup", "ChkCombo3", "ChkCombo4", "chkCheck1", "chkCheck2"
											 , "chkCheck3", "chkCheck4", "chkCheck5", "NameCode", "MiscCheck1", "MiscCheck2", "MiscCheck3", "MiscCheck4"
											 , "MiscCheck5", "SubDetailAttribute1", "SubDetailAttribute2", "SubDetailAttribute3"
											 , "SubDetailAttribute4", "SubDetailAttribute5", "MDAttribute5", "MDAttribute4", "MDAttribute3"
											 , "MDAttribute2", "MDAttribute1", "UserDefineReport1", "UserDefineReport2", "UserDefineReport3", "UserDefineReport4", "UserDefineReport5"
											 , "UserDefineReport6", "UserDefineReport7", "UserDefineReport8", "UserDefineReport9", "UserDefineReport10"
                                             , "AmendDetailID", "ItemExtin1", "ItemExtin2", "ItemExtin3", "ItemExtin4", "ItemExtin5", "ItemExtin6", "ItemExtin7"
                                             , "ItemExtin8", "ItemExtin9", "ItemExtin10", "ItemExtin11", "ItemExtin12", "ItemExtin13", "ItemExtin14"
                                             , "ItemExtin15", "ItemExtin16", "ItemExtin17", "ItemExtin18", "ItemExtin19", "ItemExtin20"
                                             , "UserDefineReport11", "UserDefineReport12", "UserDefineReport13", "UserDefineReport14", "UserDefineReport15"
                                             , "UserDefineReport16", "UserDefineReport17", "UserDefineReport18", "UserDefineReport19", "UserDefineReport20","Xml" };

            m_dicImageResources = new Dictionary<string, Image>();
            m_dicIconResources = new Dictionary<string, Icon>();
            m_ResourceMgr = new System.Resources.ResourceManager("ObmeNia.Resources.Resource", Assembly.GetExecutingAssembly());
            // Captured once here; later changes to CultureInfo.CurrentCulture are not seen unless
            // SetLangauge is called.
            m_CultureInfo = CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Maps the language enum to a culture name, and any value not listed falls to "en". When a
        /// satellite resource set lacks a key, ResourceManager falls back through parent cultures
        /// to the neutral resources.
        /// </summary>
        public static void SetLangauge(LANRERIALanguageType languageID)
        {
            string ucLanguageCode = string.Empty;
            switch (languageID)
            {
                case LANRERIALanguageType.Hindi:
                    ucLanguageCode = "hi";
                    break;
                case LANRERIALanguageType.Vietnamese:
                    ucLanguageCode = "vi";
                    break;
                case LANRERIALanguageType.Chinese:
                    ucLanguageCode = "zh-CN";
                    break;
                case LANRERIALanguageType.German:
                    ucLanguageCode = "de";
                    break;
                case LANRERIALanguageType.Arabic:
                    ucLanguageCode = "ar";
                    break;
                case LANRERIALanguageType.Japanese:
                    // Culture names are matched case-insensitively, so "Ja" resolves to Japanese.
                    ucLanguageCode = "Ja";
                    break;
                default:
                    ucLanguageCode = "en";
                    break;
            }
            m_CultureInfo = new CultureInfo(ucLanguageCode);
        }

         /// <summary>
         /// Passes an empty UI id, so a missing key is recorded in the label file as " | key".
         /// </summary>
         public static string GetStringValue(string strResourceKey)
         {
             return GetStringValue("", strResourceKey, "");
         }

        /// <summary>
        /// Returns "" for a blank key, the resource value when it is present and not blank, and
        /// otherwise the key itself after trying to record it. A value made only of whitespace
        /// counts as missing. Example: uiID "Form1" with key "btnSave" absent returns "btnSave" and
        /// appends "Form1 | btnSave" to the label file.
        /// </summary>
        public static string GetStringValue(string uiID, string strResourceKey, string stringinfo)
        {
            string strResourceValue = string.Empty;
            if (string.IsNullOrWhiteSpace(strResourceKey))
                return string.Empty;

            // GetString throws if the entry exists but is not a string, and that exception reaches
            // the caller.
            strResourceValue = m_ResourceMgr.GetString(strResourceKey, m_CultureInfo);

            if (string.IsNullOrWhiteSpace(strResourceValue))
            {
                SetStringInTextFile(uiID, strResourceKey);
				// Returning the key means a screen shows the raw label name instead of blank text
				// when a translation is missing.
				return strResourceKey;
            }

            return strResourceValue;
        }

        /// <summary>
        /// this marthod write the labels which are not present in Resource file to an external file
        /// this is called only from GetStringValue
        /// </summary>
        /// <param name="strResourceKey"></param>
        private static void SetStringInTextFile(string uiID, string strResourceKey)
        {
            // Skips the vertical-grid UI id, keys starting with "flt" or "txt" (case-sensitive),
            // and keys listed in m_lstStrings.
            if (uiID == "LANRERIAVerticalGrid" || strResourceKey.StartsWith("flt") || strResourceKey.StartsWith("txt")
                 || m_lstStrings.Contains(strResourceKey) || m_lstStrings.Contains("|"))
                return;

            try
            {
                // One line is appended per lookup, so the same missing key can appear many times;
                // a write failure is passed to the message logger instead of being thrown.
                File.AppendAllText(Path.GetTempPath() + "\\\\" + "LANRERIALabel.txt", uiID + " | " + strResourceKey + System.Environment.NewLine);
            }
            catch (System.Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAResourceUtility.SetStringInTextFile", ex);
            }
        }

        /// <summary>
        /// Appends a size suffix to the key: Sixteen turns "Save" into "Save16", TwentyFour into
        /// "Save24", and any other size leaves "Save" unchanged. Cached instances are shared by all
        /// callers, so a caller must not dispose a returned image.
        /// </summary>
        public static Image GetImage(string strImageKey, LANRERIAImageEnum imagesize)
        {
            switch (imagesize)
            {
                case LANRERIAImageEnum.Sixteen:
                    strImageKey += "16";
                    break;
                case LANRERIAImageEnum.TwentyFour:
                    strImageKey += "24";
                    break;
            }

            // Read From Cache
            lock (m_dicImageResources)
            {
                // A cache hit returns here without touching the ResourceManager.
                if (m_dicImageResources.ContainsKey(strImageKey))
                    return m_dicImageResources[strImageKey];
            }

            // The lookup runs outside the lock, so two threads that miss together may both load
            // the image, and the later cache write wins.
            object obj = m_ResourceMgr.GetObject(strImageKey, m_CultureInfo);
            if (obj != null)
            {
                // Only an object whose runtime type is exactly Image or Bitmap is accepted.
                // Anything else, or a missing key, returns null without being cached, so the
                // lookup repeats on the next call.
                if (obj.GetType() == typeof(Image) ||
                   obj.GetType() == typeof(Bitmap))
                {
                    // Write in Cache
                    lock (m_dicImageResources)
                        m_dicImageResources[strImageKey] = (Image)obj;
                    return (Image)obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike GetImage, the key gets no size suffix. A stored Icon is used as it is, while a
        /// Bitmap is turned into an icon through GetHicon and Icon.FromHandle. Either result is
        /// cached and shared across callers, and other resource types return null.
        /// </summary>
        public static Icon GetIcon(String strImageKey)
        {
            //Read From Cache
            lock (m_dicIconResources)
            {
                if (m_dicIconResources.ContainsKey(strImageKey))
                    return (Icon)m_dicIconResources[strImageKey];
            }

            Object obj = m_ResourceMgr.GetObject(strImageKey, m_CultureInfo);
            if (obj != null)
            {
                if (obj.GetType() == typeof(Icon) || obj.GetType() == typeof(Bitmap))
                {
                    Icon icon = obj as Icon ?? Icon.FromHandle(((Bitmap)obj).GetHicon());
                    lock (m_dicIconResources)
                        m_dicIconResources[strImageKey] = icon;
                    return icon;
                }
            }

            return null;
        }

        /// <summary>
        /// Picks a base folder, appends a fixed subfolder for the requested kind and creates it if
        /// it is absent. Example: a desktop process whose working directory is C:\App asking for
        /// Reports gets "C:\App\Reports". SystemTemp returns the OS temp path, which ends with a
        /// separator, unlike the others.
        /// </summary>
        public static string GetPath(LANRERIAPath path)
        {
            string strReturnPath = string.Empty;
            string directory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            //if ASP DLL is executing , then assembly path does not return ASP application root folder
            //assembly path will return windows folder
            //so to get ASP application root , we have to get AppDomain
            if (HostingEnvironment.ApplicationPhysicalPath != null)
            {
                directory = HostingEnvironment.ApplicationPhysicalPath;
            }
            else
            {
                // Outside a web host the base is the process working directory, not the
                // executable's folder, so it depends on how the process was started.
                directory = Directory.GetCurrentDirectory();

            }
            switch (path)
            {
                case LANRERIAPath.Application:
                    strReturnPath = directory;
                    break;
                case LANRERIAPath.Reports:
                    strReturnPath = directory + "\\Reports";
                    break;
                case LANRERIAPath.Resource:
                    strReturnPath = directory + "\\Resource";
                    break;
                case LANRERIAPath.Configuration:
                    strReturnPath = directory + "\\Configuration";
                    break;
                case LANRERIAPath.Users:
                    strReturnPath = directory + "\\Users";
                    break;
                case LANRERIAPath.Temp:
                    strReturnPath = directory + "\\Temp";
                    break;
                case LANRERIAPath.Synchronization:
                    strReturnPath = directory + "\\Synchronization";
                    break;
                case LANRERIAPath.Backup:
                    strReturnPath = directory + "\\Backup";
                    break;
                case LANRERIAPath.Help:
                    strReturnPath = directory + "\\Help";
                    break;
                case LANRERIAPath.XMLSchema:
                    strReturnPath = directory + "\\XMLSchema";
                    break;
                case LANRERIAPath.ImportLog:
                    strReturnPath = directory + "\\ImportLog";
                    break;
                case LANRERIAPath.ImportExcelPath:
                    strReturnPath = directory + "\\ImportExcel";
                    break;
                case LANRERIAPath.EWayUpload:
                    strReturnPath = directory + "\\EWayUpload";
                    break;
                case LANRERIAPath.EInvoiceUpload:
                    strReturnPath = directory + "\\EInvoiceUpload";
                    break;
                case LANRERIAPath.GSTNUpload:
                    strReturnPath = directory + "\\GSTNUpload";
                    break;
                case LANRERIAPath.StaticData:
                    strReturnPath = directory + "\\StaticData";
                    break;
                case LANRERIAPath.TDSCertificate:
                    strReturnPath = directory + "\\TDSCertificate";
                    break;
                case LANRERIAPath.ServiceLogging:             
                    // ServiceLogging maps to a folder named ServiceSupport rather than its enum
                    // name.
                    strReturnPath = directory + "\\ServiceSupport";
                    break;
                case LANRERIAPath.SystemTemp:
                    strReturnPath = Path.GetTempPath();
                    break;
                default:
                    break;
            }

            // Created on every call when missing, so callers can write straight into the returned
            // folder.
            if (!Directory.Exists(strReturnPath))
                Directory.CreateDirectory(strReturnPath);
            return strReturnPath;

        }

        /// <summary>
        /// When the environment gives no machine name, uses the physical address of the first
        /// network interface that is up, passed through LANRERIAConvert.ToString. FirstOrDefault
        /// yields null when no interface is up.
        /// </summary>
        public static string GetMachineName()
        {
            string strMachineName = System.Environment.MachineName;
            if (string.IsNullOrWhiteSpace(strMachineName))
                strMachineName = LANRERIAConvert.ToString(NetworkInterface.GetAllNetworkInterfaces()
                                                        .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                                                        .Select(nic => nic.GetPhysicalAddress().ToString())
                                                        .FirstOrDefault());
            return strMachineName;
        }

        /// <summary>
        /// Same as the overload below, but discards the full path of the written file.
        /// </summary>
        public static bool SaveFile(LANRERIAPath filePath, string fileName, byte[] fileStream, out string strErrorInfo)
        {
            string strFileFullPath = string.Empty;
            return SaveFile(filePath, fileName, fileStream, out strFileFullPath, out strErrorInfo);
        }

        /// <summary>
        /// Writes the bytes to the folder from GetPath plus fileName, replacing any existing file,
        /// and an empty array creates an empty file. Returns false with strErrorInfo set for a
        /// blank name, null data, or an error opening or writing the file, which is also logged.
        /// fileFullPath is filled in once the inputs pass the check, even if the write then fails.
        /// </summary>
        public static bool SaveFile(LANRERIAPath filePath, string fileName, byte[] fileStream, out string fileFullPath, out string strErrorInfo)
        {
            strErrorInfo = string.Empty;
            fileFullPath = string.Empty;
            if (string.IsNullOrWhiteSpace(fileName) || fileStream == null)
            {
                strErrorInfo = "Invalid Parameters";
                return false;
            }

            // GetPath runs outside the try, so a failure creating the folder is thrown to the
            // caller instead of returning false.
            fileFullPath = GetPath(filePath) + "\\" + fileName;

            FileStream dataStream = null;
            try
            {
                dataStream = new System.IO.FileStream(fileFullPath, FileMode.Create);
                if (dataStream == null)
                {
                    strErrorInfo = string.Format("Unable to create file {0}", fileFullPath);
                    return false;
                }

                dataStream.Write(fileStream, 0, fileStream.Length);
                dataStream.Close();
            }
            catch (System.Exception ex)
            {
                strErrorInfo = ex.Message;
                LANRERIAMessageLogger.LogMessageException("LANRERIAResourceUtility.SaveFile", ex);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Same write for a full path supplied by the caller. Nothing here creates the folder, so a
        /// missing folder makes the open fail and the method returns false.
        /// </summary>
        public static bool SaveFile(string fileFullPath, byte[] fileStream, out string strErrorInfo)
        {
            strErrorInfo = string.Empty;
            if (string.IsNullOrWhiteSpace(fileFullPath) || fileStream == null)
            {
                strErrorInfo = "Invalid Parameters";
                return false;
            }

            FileStream dataStream = null;
            try
            {
                dataStream = new System.IO.FileStream(fileFullPath, FileMode.Create);

                if (dataStream == null)
                {
                    strErrorInfo = string.Format("Unable to create file {0}", fileFullPath);
                    return false;
                }

                dataStream.Write(fileStream, 0, fileStream.Length);
                dataStream.Close();
            }
            catch (System.Exception ex)
            {
                strErrorInfo = ex.Message;
                LANRERIAMessageLogger.LogMessageException("LANRERIAResourceUtility.SaveFile", ex);
                return false;
            }
            return true;
        }

        public static string GetTempFilePath(string suggestedName)
        {
            return GetFilePath(string.Empty, suggestedName);
        }

        /// <summary>
        /// Returns a path whose file does not exist yet, in directoryPath when that folder exists
        /// and otherwise in the temp folder. Numbering starts at _1 after the plain name: with
        /// Report.pdf and Report_1.pdf present, the result is Report_2.pdf. The file is not
        /// created, so another process may take the name before the caller uses it.
        /// </summary>
        public static string GetFilePath(string directoryPath, string suggestedName)
        {
            string strDirectoryPath = Path.GetTempPath();

            if (!string.IsNullOrWhiteSpace(directoryPath) && Directory.Exists(directoryPath))
                strDirectoryPath = directoryPath;

            // Ensures a trailing separator so the file name is not joined directly onto the folder
            // name.
            if (strDirectoryPath.ElementAt(strDirectoryPath.Length - 1) != Path.DirectorySeparatorChar)
                strDirectoryPath += Path.DirectorySeparatorChar;

            string strName = string.Empty;
            string strExtension = string.Empty;
            if (!string.IsNullOrWhiteSpace(suggestedName))
            {
                // Only the file-name part is kept, so any folder inside suggestedName is dropped;
                // a name with no extension gives an empty extension.
                strName = Path.GetFileNameWithoutExtension(suggestedName);
                strExtension = Path.GetExtension(suggestedName);
            }
            else
            {
                strName = "LANRERIATempFile";
                strExtension = ".txt";
            }

            string strFullPath = string.Empty;
            int num = 0;
            while (string.IsNullOrWhiteSpace(strFullPath))
            {
                if (num == 0)
                    strFullPath = strDirectoryPath + strName + strExtension;
                else
                    strFullPath = strDirectoryPath + strName + "_" + num + strExtension;

                // Incremented before the existence check, so the next pass tries the next suffix.
                ++num;
                if (File.Exists(strFullPath))
                    strFullPath = string.Empty;
            }
            return strFullPath;
        }
         
        /// <summary>
        /// Removes or replaces the nine characters Windows forbids in file names: backslash, slash,
        /// colon, asterisk, question mark, angle brackets, pipe and double quote. Control
        /// characters are left in place. Example: "A/B:C" with "_" gives "A_B_C". Null or
        /// whitespace-only input is returned unchanged.
        /// </summary>
        public static string RemoveInvalidCharFromFileName(string fileName, string replacementString = "")
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return fileName;

            return fileName.Replace("\\", replacementString).Replace("/", replacementString).Replace(":", replacementString).Replace("*", replacementString)
                .Replace("?", replacementString).Replace("<", replacementString).Replace(">", replacementString).Replace("|", replacementString)
                .Replace("\"", replacementString); 
        }

        /// <summary>
        /// Writes a gzip copy next to the source, named source plus ".gz", and returns its path.
        /// Example: "C:\t\a.xml" becomes "C:\t\a.xml.gz". Returns "" when the path is blank, the
        /// file does not exist or compression throws, and the error is logged in the last case.
        /// </summary>
        public static string GetCompressedFile(string filePathToCompress)
        {
            string strZipFile = string.Empty;

            GZipStream dataStream = null;
            FileStream read = null;
            if (string.IsNullOrWhiteSpace(filePathToCompress) || !File.Exists(filePathToCompress))
                return strZipFile;

            try
            {
                strZipFile = filePathToCompress + ".gz";
                read = File.OpenRead(filePathToCompress);
                // File.Create overwrites an existing .gz file of the same name, and the GZipStream
                // owns that file stream.
                dataStream = new GZipStream(File.Create(strZipFile), CompressionMode.Compress);
                read.CopyTo(dataStream);
            }
            catch (System.Exception ex)
            {
                strZipFile = string.Empty;
                LANRERIAMessageLogger.LogMessageException("LANRERIAResourceUtility.GetCompressedFile", ex);
            }
            finally
            {
                if (read != null)
                {
                    read.Close();
                    read = null;
                }
                // Closing the GZipStream flushes the remaining compressed data and closes the file
                // underneath it; the .gz file is not complete until this runs.
                if (dataStream != null)
                {
                    dataStream.Close();
                    dataStream = null;
                }
            }
            return strZipFile;
        }
        /// <summary>
        /// Joins the Configuration folder, created if needed, with fileName; does not check that
        /// the file exists.
        /// </summary>
        public static string GetServerXMLFilePath(string fileName)
        {
            return GetPath(LANRERIAPath.Configuration) + "\\" + fileName;
        }
    }
}
