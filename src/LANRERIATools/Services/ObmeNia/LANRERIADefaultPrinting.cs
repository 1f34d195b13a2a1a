/*
 * Holds a default print layout: the query, voucher heading and number/date fields, and page
 * orientation. It also holds column-config lists for the left and right sides of the header and
 * footer, with caption and text widths for each side, plus the body columns and named columns with
 * special roles. Unlike its neighbours it has no DataContract attributes. Clear puts every field
 * back to its initial value so one instance can be reused.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    public class LANRERIADefaultPrinting
    {
        public string Query = string.Empty;
        public string VoucherHeading = string.Empty;
        public string VoucherNoField = string.Empty;
        public string VoucherDateField = string.Empty;
        public bool Landscape;

        /// <summary>
        /// Header and footer each have a left and a right list, so four lists in all besides
        /// Columns; each starts empty, not null.
        /// </summary>
        public List<LANRERIADefaultPrintingColumnConfig> HeaderLeft = new List<LANRERIADefaultPrintingColumnConfig>();
        public List<LANRERIADefaultPrintingColumnConfig> HeaderRight = new List<LANRERIADefaultPrintingColumnConfig>();

        /// <summary>
        /// There are two widths per side, one for the caption and one for the text; all eight
        /// widths start at 0.
        /// </summary>
        public float HeaderLeftCaptionWidth;
        public float HeaderLeftTextWidth;
        public float HeaderRightCaptionWidth;
        public float HeaderRightTextWidth;

        public List<LANRERIADefaultPrintingColumnConfig> FooterLeft = new List<LANRERIADefaultPrintingColumnConfig>();
        public List<LANRERIADefaultPrintingColumnConfig> FooterRight = new List<LANRERIADefaultPrintingColumnConfig>();
        public float FooterLeftCaptionWidth;
        public float FooterLeftTextWidth;
        public float FooterRightCaptionWidth;
        public float FooterRightTextWidth;

        public List<LANRERIADefaultPrintingColumnConfig> Columns = new List<LANRERIADefaultPrintingColumnConfig>();
        /// <summary>
        /// These four strings name columns with a special role; each starts as an empty string
        /// rather than null.
        /// </summary>
        public string AutoAdjustWidthInColumn = string.Empty;
        public string TotalCaptionInColumn = string.Empty;
        public string CurrencyIDColumn = string.Empty;
        public string UnitIDColumn = string.Empty;

        /// <summary>
        /// Clear assigns new list instances instead of emptying the old ones, so a caller still
        /// holding an earlier HeaderLeft or Columns list keeps its entries. Strings go back to
        /// empty, widths to 0 and Landscape to false, matching the field initializers.
        /// </summary>
        public  void Clear()
        {
            Query = string.Empty;
            VoucherHeading = string.Empty;
            VoucherNoField = string.Empty;
            VoucherDateField = string.Empty;
            Landscape = false;
            HeaderLeft = new List<LANRERIADefaultPrintingColumnConfig>();
            HeaderRight = new List<LANRERIADefaultPrintingColumnConfig>();
            HeaderLeftCaptionWidth = 0;
            HeaderLeftTextWidth = 0;
            HeaderRightCaptionWidth = 0;
            HeaderRightTextWidth = 0;
            FooterLeft = new List<LANRERIADefaultPrintingColumnConfig>();
            FooterRight = new List<LANRERIADefaultPrintingColumnConfig>();
            FooterLeftCaptionWidth = 0;
            FooterLeftTextWidth = 0;
            FooterRightCaptionWidth = 0;
            FooterRightTextWidth = 0;
            Columns = new List<LANRERIADefaultPrintingColumnConfig>();
            AutoAdjustWidthInColumn = string.Empty;
            TotalCaptionInColumn = string.Empty;
            CurrencyIDColumn = string.Empty;
            UnitIDColumn = string.Empty;
        }
    }
}
