/*
 * Describes one Excel column mapping as a description, a column letter string and a remark. Two
 * constructors compute the letters from a column number through GetExcelColumnMapping; the other
 * takes the letters as given.
 */
using System.Runtime.Serialization;
using System.Web;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebExcelColumnMapping 
    {
        [DataMember]
        public string Description;
        [DataMember]
        public string ExcelColumnNo;
        [DataMember]
        public string Remark;        


        public LANRERIAWebExcelColumnMapping(string _Description, string _ExcelColumnNo, string _Remark)
        {
            Description = _Description;
            ExcelColumnNo = _ExcelColumnNo;
            Remark = _Remark;
        }
        public LANRERIAWebExcelColumnMapping(string _Description, int colNo)
        {
            Description = _Description;
            Remark = "";
            ExcelColumnNo = GetExcelColumnMapping(colNo);
        }
        public LANRERIAWebExcelColumnMapping(string _Description, int colNo, string _Remark)
        {
            Description = _Description;
            Remark = _Remark;
            ExcelColumnNo = GetExcelColumnMapping(colNo);
        }

        /// <summary>
        /// Converts a 1-based column number to letters. Numbers 1 to 26 map straight to A to Z
        /// through character code 64 + n. Above 26 it splits n into high = n / 26 and low = n - 26
        /// * high, so 28 gives high 1 and low 2, which is "AB". When low is 0 the column ends in Z
        /// and the first letter drops by one: 52 gives high 2 and low 0, which is "AZ".
        /// </summary>
        private string GetExcelColumnMapping(int colNo)
        {
            string indexExcelColumn = string.Empty;
            if (colNo <= 26)
            {
                indexExcelColumn = ((char)(colNo + 64)).ToString();
            }
            else
            {
                int high = colNo / 26;
                int low = colNo - (26 * high);
                if (low == 0)
                {
                    indexExcelColumn = ((char)(high + 63)).ToString() + "Z";
                }
                else
                {
                    indexExcelColumn = ((char)(high + 64)).ToString() + ((char)(low + 64)).ToString();
                }
            }
            return indexExcelColumn;
        }
    }
}
