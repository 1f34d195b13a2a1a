/*
 * Holds the opening of a fixed deposit. It has the common header, the bank, the deposit number and
 * date, principal and rate, a term split into years, months and days, the maturity date as a
 * string, interest and maturity amounts, the deposit and bank ledger pairs, a calculation type and
 * a renewed flag. Nothing here computes interest or maturity; those values are stored as sent.
 * Cleanup replaces null nested objects, validation looks only at the header, and the authorization
 * input carries the principal.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebFixDepositInfo :TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Bank;
        [DataMember]
        public string FDNo;
        [DataMember]
        public string FDDate;
        [DataMember]
        public double Amount;
        [DataMember]
        public double ROI;
        [DataMember]
        public int ForYears;
        [DataMember]
        public int ForMonths;
        [DataMember]
        public int ForDays;
        [DataMember]
        public string MaturityDate;
        [DataMember]
        public double InterestAmount;
        [DataMember]
        public double MaturityAmount;
        [DataMember]
        public IDName FDGL;
        [DataMember]
        public IDName FDSL;
        [DataMember]
        public IDName BankGL;
        [DataMember]
        public IDName BankSL;
        [DataMember]
        public FDCalculationType CalculationType;
        [DataMember]
        public bool IsRenewed;
       


        /// <summary>
        /// Creates the header and every IDName. CalculationType stays at its enum default,
        /// IsRenewed stays false, and the term parts stay at zero.
        /// </summary>
        public LANRERIAWebFixDepositInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Bank = new IDName();
            FDGL = new IDName();
            FDSL = new IDName();
            BankGL = new IDName();
            BankSL = new IDName();
        }

        /// <summary>
        /// Fills any null header, bank or ledger reference after deserialization, and cleans the
        /// header once it is known to exist.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Bank == null)
            {
                Bank = new IDName();
            }

            if (FDGL == null)
            {
                FDGL = new IDName();
            }
            if (FDSL == null)
            {
                FDSL = new IDName();
            }
            if (BankGL == null)
            {
                BankGL = new IDName();
            }
            if (BankSL == null)
            {
                BankSL = new IDName();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Only CommonInfo.IsValid is consulted. Deposit fields such as the term, rate, FDNo or the
        /// ledger ids are not checked here, and a header failure is returned unchanged.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret_obj = CommonInfo.IsValid(master_type);
            if (ret_obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_obj;
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// Builds the authorization row from the header. The dimension ids and the remark are set
        /// to empty strings, the level to 1, and the amount to the principal.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo row = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            row.Party.id = "";
            row.Godown.id = "";
            row.Brand.id = "";
            row.Top1ItemGroup.id = "";
            row.Department.id = "";
            row.Project.id = "";
            row.Remark = "";
            row.Amount = Amount;
            row.currentLevel = 1;
            return row;
        }
    }
}
