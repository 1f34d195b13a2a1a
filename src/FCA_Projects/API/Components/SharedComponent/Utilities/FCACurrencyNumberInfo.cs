/*
 * Holds per-Guid currency and unit number formats, currency display options, column-name constants
 * for enum tables and debit/credit suffixes. It also has a helper that formats a double with group
 * separators and a fixed number of decimals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ObmeNia
{
    public class FCACurrencyNumberInfo
    {
        public Dictionary<Guid, FCACurrencyFormatInfo> CurrencyFormatsDefinition = new Dictionary<Guid, FCACurrencyFormatInfo>();

        public Dictionary<Guid, NumberFormatInfo> UnitFormatDefinition = new Dictionary<Guid, NumberFormatInfo>();
    }

    public class FCACurrencyFormatInfo
    {
        /// <summary>
        /// {3, 2} groups the first three digits and then pairs, as in 12,34,567.
        /// </summary>
        public static readonly int[] DefaultCurrencyGroupSizes = new int[] { 3, 2 };

        public NumberFormatInfo CurrencyFormatInfo = new NumberFormatInfo();

        public bool ShowSymbolInAllControls;
    }

    public static class FCAGuidConstants
    {
        public const string ENUM_TAG_COLUMN_NAME = "Tag";

        public const string ENUM_DISPLAY_COLUMN_NAME = "Display";
    }

    public partial class LANRERIAConvert
    {
        public const string Currency_Debit = " Dr";

        public const string Currency_Credit = " Cr";

        public static string GetFormatedNumeric(double dblValue, int DecimalDigits)
        {
            // Uses the current culture, so under en-US 1234.5 with 2 digits gives 1,234.50.
            return dblValue.ToString("N" + DecimalDigits);
        }
    }
}
