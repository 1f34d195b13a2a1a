using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;

namespace ObmeNia
{
    public class LANRERIAValidateData
    {
        public static bool IsValidNumericInput(string Inputtxt, float maxLimit, float minlimit)
        {
            double dInput = LANRERIAConvert.ToDouble(Inputtxt);

            if (dInput > maxLimit || dInput < minlimit)
            {
                return false;
            }
            return true;
        }
        

       
        /// <summary>
        /// Check dataset is valid or not
        /// </summary>
        /// <param name="ds">The dataset</param>
        /// <returns>true: valid / false: Not valid</returns>
        public static bool IsValidDataSet(System.Data.DataSet ds)
        {
            return !IsNotValidDataSet(ds);
        }

        /// <summary>
        /// Check dataset is valid or not
        /// </summary>
        /// <param name="ds">The dataset</param>
        /// <returns>true: Not valid / false: valid</returns>
        public static bool IsNotValidDataSet(System.Data.DataSet ds)
        {
            // A DataSet is valid as soon as any one table has a row. Null, no tables, or only
            // empty tables all count as not valid.
            if (ds == null || ds.Tables.Count <= 0)
                return true;
            else
            {
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.Rows.Count > 0)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Check IsNotValidDataTable is valid or not
        /// </summary>
        /// <param name="dt">The Table</param>
        /// <returns>true: Not Valid / false: Valid</returns>
        public static bool IsNotValidDataTable(System.Data.DataTable dt)
        {
            if (dt == null || dt.Rows.Count <= 0)
                return true;
            return false;
        }
        
        
        /// <summary>
        /// Check Menu is valid or not
        /// </summary>
        /// <param name="ObjectID">The ObjType</param>
        /// <returns>true: valid / false: Not valid</returns>
        public static bool IsValidMenu(LANRERIAMenuMaster ObjectID)
        {
            // Both the zero value and LANRERIANotApplicable are rejected.
            return !((int)ObjectID == 0 || ObjectID == LANRERIAMenuMaster.LANRERIANotApplicable);
        }
       
        /// <summary>
        /// Check GUID is valid or not
        /// </summary>
        /// <param name="objID">The ID</param>
        /// <returns>true: valid / false: Not valid</returns>
        public static bool IsValidGUID(object objID)
        {
            // Guid.Empty is rejected before parsing. The "D" format needs 32 hex digits in
            // hyphenated groups of 8-4-4-4-12, with no braces.
            if (!IsValidString(objID) || LANRERIAConvert.ToString(objID) == Guid.Empty.ToString())
                return false;

            System.Guid id;
            return (Guid.TryParseExact(objID.ToString(), "D", out id));
        }

        public static bool IsValidString(object strObject)
        {
            if (string.IsNullOrWhiteSpace(LANRERIAConvert.ToString(strObject)))
                return false;
            return true;
        }
        
        public static bool IsValidEmail(object mailID)
        {
            if (!IsValidString(mailID))
                return false;

            // The top-level domain must be 2 to 4 letters, so longer ones fail. The part before
            // "@" allows letters, digits, underscore, hyphen and dots, but not "+".
            const string pattern = @"^([_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,4}))$";
            
            var strMailID = LANRERIAConvert.ToString(mailID).Trim();

            // Instantiate a new Regex object
            var r = new Regex(pattern, RegexOptions.IgnoreCase);

            // This will be true or false
            if (!r.Match(strMailID).Success)
                return false;

            return true;
        }

        public static bool IsValidMobileNo(object mobileNo)
        {
            // The value must be exactly ten digits after trimming. A leading "+" or spaces or
            // dashes inside the number all fail.
            return Regex.IsMatch(LANRERIAConvert.ToString(mobileNo).Trim(), "^[0-9]{10}$");
        }
    }
}
