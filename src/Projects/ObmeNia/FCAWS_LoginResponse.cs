/*
 * Carries the result of a login back to the caller. It holds user identity and contact fields, the
 * default company, division and branch as ID/name pairs, and linked employee, salesman and
 * customer IDs. It also holds back and post day allowances, the user type, per-menu permissions
 * and date values held as strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANLoginResponse
    {
        [DataMember()]
        public string ID;

        [DataMember()]
        public IDName DefCompany;

        [DataMember()]
        public IDName Division;

        [DataMember()]
        public IDName Branch;

        [DataMember()]
        public string Email;

        [DataMember()]
        public string Password;

        [DataMember()]
        public string Name;

        [DataMember()]
        public string DataServiceSessionID;

        [DataMember()]
        public string LinkedEmployeeID;

        [DataMember()]
        public string LinkedSalesmanID;

        [DataMember()]
        public string LinkedCustomerID;

        [DataMember()]
        public string Mobile;

        [DataMember()]
        public int AllowedBackDays;

        [DataMember()]
        public int AllowedPostDays;

        [DataMember()]
        public LANRERIAServiceUserType UserType;

        [DataMember()]
        public List<FCANMenuPermission> ObjectPermission;

        [DataMember()]
        public string ServerCurrentDate;

        [DataMember()]
        public string PasswordValidUpto;

        [DataMember()]
        public LANRERIADatabaseMode DBMode;

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        [DataMember()]
        public string OTP = "";

        /// <summary>
        /// If it is absent from incoming data, it stays false.
        /// </summary>
        [DataMember(IsRequired=false)]
        public bool FirstTimeLogin;

        [DataMember()]
        public string CVESS_Name;


        /// <summary>
        /// Creates the three ID/name holders and an empty permission list, so callers can fill or
        /// read them without null checks; the other fields keep their type defaults.
        /// </summary>
        public FCANLoginResponse()
        {
            DefCompany = new IDName();
            Division = new IDName();
            Branch = new IDName();

            ObjectPermission = new List<FCANMenuPermission>();
        }

    }
}
