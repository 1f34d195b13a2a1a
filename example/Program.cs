/*
 * Resolves the web class by reflection from the JSON file's base name, deserializes the file into
 * it, then cleans and validates it. Run prints the outcome to the writer it is given. Exit codes
 * are 2 for too few arguments or an unknown class, 1 for failed validation and 0 otherwise.
 * Narration and voucher-number input are printed only when the class declares both methods with
 * the expected signatures.
 */
using System;
using System.IO;
using System.Reflection;

namespace ObmeNia.Example
{
    /// <summary>
    /// Reads one web class from a JSON file named after the class (LANRERIAWebInterBranchInfo.json),
    /// cleans and validates it for a LANRERIAMenuMaster document type, and prints the result;
    /// then the default narration and the voucher-number input where the class has them.
    /// </summary>
    public static class Program
    {
        public const string DefaultNarrationTemplate = "[vchControl] dated [dtDate] from [txtBranch] to [txtToBranch], ref [txtPartyRefNo]";

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono ObmeNiaExample.exe <WebClassName>.json <LANRERIAMenuMaster> [narration template]");
                return 2;
            }
            return Run(args[0], args[1], args.Length > 2 ? args[2] : DefaultNarrationTemplate, Console.Out);
        }

        public static int Run(string jsonFile, string documentType, string narrationTemplate, TextWriter output)
        {
            // For Orders/LANRERIAWebInterBranchInfo.json the lookup is
            // ObmeNia.LANRERIAWebInterBranchInfo, in the assembly of LANRERIAConvert. A type found
            // there that does not derive from TORLANIAWebClass is treated as missing.
            Type webClass = typeof(LANRERIAConvert).Assembly.GetType("ObmeNia." + Path.GetFileNameWithoutExtension(jsonFile));
            if (webClass == null || !typeof(TORLANIAWebClass).IsAssignableFrom(webClass))
            {
                output.WriteLine("No web class " + Path.GetFileNameWithoutExtension(jsonFile));
                return 2;
            }
            // Enum.Parse is case-sensitive here and throws on an unknown name, so a bad document
            // type ends in an exception rather than exit code 2.
            LANRERIAMenuMaster menu = (LANRERIAMenuMaster)Enum.Parse(typeof(LANRERIAMenuMaster), documentType);

            TORLANIAWebClass info = (TORLANIAWebClass)LANRERIAConvert.JsonToClass(webClass, File.ReadAllText(jsonFile));
            info.SetDefaultValuesAndCleanData();
            LANRERIAServiceRetObject ret = info.IsValid(menu);
            output.WriteLine("ReturnCode: " + ret.ReturnCode);
            output.WriteLine("ErrorCode: " + ret.ErrorCode);
            output.WriteLine("Message: " + ret.Message);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
                return 1;

            // GetMethod returns null unless a public method with exactly these parameter types
            // exists.
            MethodInfo narration = webClass.GetMethod("GetDefaultNarration", new[] { typeof(LANRERIAWebNumberingConfig), typeof(string) });
            MethodInfo voucherNumber = webClass.GetMethod("InputFor_GetVoucherNumber", Type.EmptyTypes);
            if (narration != null && voucherNumber != null)
            {
                output.WriteLine("Narration: " + narration.Invoke(info, new object[] { new LANRERIAWebNumberingConfig(), narrationTemplate }));
                output.WriteLine("VoucherNumberInput: " + LANRERIAConvert.ClassToJson(voucherNumber.Invoke(info, null)));
            }
            return 0;
        }
    }
}
