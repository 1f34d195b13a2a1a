/*
 * Holds one voucher or master-record number as prefix, numeric part, suffix and combined text, and
 * builds the combined text from a numbering configuration. Display fills the parts from a data
 * row, and CopyFrom duplicates them from another instance. The Generate methods then derive
 * DirectAlphaNumericNumber from Num and compose CombineVoucherNumber from it. The two
 * GenerateCombinedVNo overloads run identical steps for two configuration types, while
 * GenerateCombinedCode leaves Suffix out. Set Prefix and Suffix before any Generate call, because
 * it reads them but never assigns them.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebVoucherNumberInfo
    {
        [DataMember]
        public string Prefix;
        [DataMember]
        public string Suffix;
        [DataMember]
        public int Num;
        [DataMember]
        public string DirectAlphaNumericNumber;
        [DataMember]
        public string CombineVoucherNumber;

        /// <summary>
        /// A CodePrefix column selects the master-code layout (CodePrefix, CodeNo, Code). Otherwise
        /// the row must carry CombinedVNo, Prefix, VNo and Suffix. The first layout leaves Suffix
        /// untouched and stores the raw CodeNo text in DirectAlphaNumericNumber. The second layout
        /// leaves DirectAlphaNumericNumber unchanged.
        /// </summary>
        public void Display(DataRow dr)
        {
            if (dr.Table.Columns.Contains("CodePrefix"))
            {
                Prefix = LANRERIAConvert.ToString(dr["CodePrefix"]);
                Num = LANRERIAConvert.ToInt32(dr["CodeNo"]);
                CombineVoucherNumber = LANRERIAConvert.ToString(dr["Code"]);
                DirectAlphaNumericNumber = LANRERIAConvert.ToString(dr["CodeNo"]);
            }
            else
            {
                CombineVoucherNumber = LANRERIAConvert.ToString(dr["CombinedVNo"]);
                Prefix = LANRERIAConvert.ToString(dr["Prefix"]);
                Num = LANRERIAConvert.ToInt32(dr["VNo"]);
                Suffix = LANRERIAConvert.ToString(dr["Suffix"]);
            }
        }

        /// <summary>
        /// Copies all five fields. A null argument throws on the first read.
        /// </summary>
        public void CopyFrom(LANRERIAWebVoucherNumberInfo VNO)
        {
            Prefix = VNO.Prefix;
            Suffix = VNO.Suffix;
            Num = VNO.Num;
            DirectAlphaNumericNumber = VNO.DirectAlphaNumericNumber;
            CombineVoucherNumber = VNO.CombineVoucherNumber;
        }

        /// <summary>
        /// Every mode except AlphaNumericManual pads Num with zeros to NoOfDigits, so the first and
        /// last branches give the same result. Example: Num 7 with 4 digits gives "0007". The "D"
        /// format never truncates, so a Num longer than NoOfDigits keeps all its digits.
        /// </summary>
        public void GenerateCombinedVNo(LANRERIAWebNumberingConfig voucher_number_config, bool NewMode, LANRERIAMenuMaster VType, string VoucherNumberAlphaNumeric)
        {
            if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericAuto || (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.Auto && NewMode == false))
            {
                DirectAlphaNumericNumber = Num.ToString("D" + voucher_number_config.NoOfDigits.ToString());
            }
            else if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericManual)
            {
                DirectAlphaNumericNumber = "0";
            }
            else
            {
                DirectAlphaNumericNumber = Num.ToString("D" + voucher_number_config.NoOfDigits.ToString());
            }

            // In AlphaNumericManual mode the caller's text becomes the combined number unchanged.
            // Prefix, Suffix and the padded number play no part.
            if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericManual)
            {
                CombineVoucherNumber = VoucherNumberAlphaNumeric;
                return;
            }

            string TmpStr = string.Empty;
            int IVNoLenMax = 50;

            if (string.IsNullOrWhiteSpace(Prefix) == false)
            {
                // LeftString limits Prefix to 50 minus NoOfDigits characters. The "/" separator is
                // added only for transaction menu types, so the same parts read INV0007 for a
                // master type and INV/0007 for a transaction.
                TmpStr += LANRERIAConvert.LeftString(Prefix, IVNoLenMax - voucher_number_config.NoOfDigits);


                if (LANRERIAConvert.GetMainMenuType(VType) == FCAUICategory.Transaction)
                {
                    TmpStr += "/";
                }
            }

            TmpStr += DirectAlphaNumericNumber;

            if (string.IsNullOrWhiteSpace(Suffix) == false)
            {
                // The limit is 50 minus NoOfDigits minus the untruncated Prefix length. The
                // comparison with 50 holds whenever NoOfDigits plus that length is not negative,
                // so the 0 fallback is reached only otherwise. Example: Prefix "INV" with 4 digits
                // gives 43.
                int LimitLength = IVNoLenMax - voucher_number_config.NoOfDigits - (Prefix ?? string.Empty).Length <= IVNoLenMax ? (IVNoLenMax - voucher_number_config.NoOfDigits - (Prefix ?? string.Empty).Length) : 0;

                // The suffix is appended only for transaction menu types and is dropped entirely
                // for others. Example: Prefix INV, Num 7, 4 digits and Suffix 24 give INV/0007/24
                // for a transaction and INV0007 for a master.
                if (LANRERIAConvert.GetMainMenuType(VType) == FCAUICategory.Transaction)
                {
                    TmpStr = TmpStr + "/" + LANRERIAConvert.LeftString(Suffix, LimitLength);
                }
            }

            CombineVoucherNumber = TmpStr;
        }

        /// <summary>
        /// Runs the same steps as the overload above, taking the mode and digit count from a
        /// document numbering setup instead.
        /// </summary>
        public void GenerateCombinedVNo(LANRERIAWebDocumentNumberingSetupInfo voucher_number_config, bool NewMode, LANRERIAMenuMaster VType, string VoucherNumberAlphaNumeric)
        {
            if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericAuto || (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.Auto && NewMode == false))
            {
                DirectAlphaNumericNumber = Num.ToString("D" + voucher_number_config.NoOfDigits.ToString());
            }
            else if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericManual)
            {
                DirectAlphaNumericNumber = "0";
            }
            else
            {
                DirectAlphaNumericNumber = Num.ToString("D" + voucher_number_config.NoOfDigits.ToString());
            }

            if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericManual)
            {
                CombineVoucherNumber = VoucherNumberAlphaNumeric;
                return;
            }

            string TmpStr = string.Empty;
            int IVNoLenMax = 50;

            if (string.IsNullOrWhiteSpace(Prefix) == false)
            {
                TmpStr += LANRERIAConvert.LeftString(Prefix, IVNoLenMax - voucher_number_config.NoOfDigits);


                if (LANRERIAConvert.GetMainMenuType(VType) == FCAUICategory.Transaction)
                {
                    TmpStr += "/";
                }
            }

            TmpStr += DirectAlphaNumericNumber;

            if (string.IsNullOrWhiteSpace(Suffix) == false)
            {
                int LimitLength = IVNoLenMax - voucher_number_config.NoOfDigits - (Prefix ?? string.Empty).Length <= IVNoLenMax ? (IVNoLenMax - voucher_number_config.NoOfDigits - (Prefix ?? string.Empty).Length) : 0;

                if (LANRERIAConvert.GetMainMenuType(VType) == FCAUICategory.Transaction)
                {
                    TmpStr = TmpStr + "/" + LANRERIAConvert.LeftString(Suffix, LimitLength);
                }
            }

            CombineVoucherNumber = TmpStr;
        }

        /// <summary>
        /// Uses the same padding, manual-mode and prefix handling as GenerateCombinedVNo, but never
        /// appends Suffix. In the first condition &amp;&amp; binds tighter than ||, which gives the
        /// same grouping the other methods spell out with parentheses.
        /// </summary>
        public void GenerateCombinedCode(LANRERIAWebMasterNumberingSetupInfo voucher_number_config, bool NewMode, LANRERIAMenuMaster VType, string VoucherNumberAlphaNumeric)
        {
            if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericAuto || voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.Auto && NewMode == false)
            {
                DirectAlphaNumericNumber = Num.ToString("D" + voucher_number_config.NoOfDigits.ToString());
            }
            else if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericManual)
            {
                DirectAlphaNumericNumber = "0";
            }
            else
            {
                DirectAlphaNumericNumber = Num.ToString("D" + voucher_number_config.NoOfDigits.ToString());
            }

            if (voucher_number_config.CodeAutoMannual == LANRERIACodeAutoMannual.AlphaNumericManual)
            {
                CombineVoucherNumber = VoucherNumberAlphaNumeric;
                return;
            }

            string TmpStr = string.Empty;
            int IVNoLenMax = 50;

            if (string.IsNullOrWhiteSpace(Prefix) == false)
            {
                TmpStr += LANRERIAConvert.LeftString(Prefix, IVNoLenMax - voucher_number_config.NoOfDigits);


                if (LANRERIAConvert.GetMainMenuType(VType) == FCAUICategory.Transaction)
                {
                    TmpStr += "/";
                }
            }

            TmpStr += DirectAlphaNumericNumber;
            CombineVoucherNumber = TmpStr;
        }
    }
}
