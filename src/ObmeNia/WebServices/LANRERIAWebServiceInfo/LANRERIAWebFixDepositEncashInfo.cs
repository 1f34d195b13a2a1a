/*
 * Holds the encashment of a fixed deposit. It has the common header, the deposit reference with
 * principal, rate, interest and maturity amounts, four GL/SL ledger pairs for the deposit, bank,
 * TDS and interest, the TDS rate and amount, an encash-or-renew mode, and the renewal terms.
 * SetDefaultValuesAndCleanData replaces every null nested object, and IsValid relies on that
 * because it reads the GL ids directly. Validation checks the header and then the required GL ids.
 * The authorization input uses FDAmount, and InputFor_SaveInDocumentExtin copies only header
 * values.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;


    [DataContract]
    public class LANRERIAWebFixDepositEncashInfo :TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName FD;
        [DataMember]
        public double FDAmount;
        [DataMember]
        public double ROI;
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
        public IDName TDSGL;
        [DataMember]
        public IDName TDSSL;
        [DataMember]
        public IDName InterestGL;
        [DataMember]
        public IDName InterestSL;


        [DataMember]
        public double TDSRate;
        [DataMember]
        public double TDSAmount;

        [DataMember]
        public LANRERIAFixDepositeEncashRenew EncashRenew;

        [DataMember]
        public LANRERIAWebFixDepositRenewInfo RenewInfo;


        /// <summary>
        /// Creates the header, every IDName and RenewInfo. EncashRenew stays at its enum default
        /// and every amount and rate stays at zero until filled in.
        /// </summary>
        public LANRERIAWebFixDepositEncashInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            FD = new IDName();
            FDGL = new IDName();
            FDSL = new IDName();
            BankGL = new IDName();
            BankSL = new IDName();
            TDSGL = new IDName();
            TDSSL = new IDName();
            InterestGL = new IDName();
            InterestSL = new IDName();
            RenewInfo = new LANRERIAWebFixDepositRenewInfo();
        }

        /// <summary>
        /// Unlike the header-based classes beside it, this class returns null rather than the
        /// header's control values.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Fills any null header, renewal block or ledger reference after deserialization, then
        /// cleans the header. The renewal block gets no cleanup of its own.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (RenewInfo == null)
            {
                RenewInfo = new LANRERIAWebFixDepositRenewInfo();
            }
            if (FD == null)
            {
                FD = new IDName();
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
            if (TDSGL == null)
            {
                TDSGL = new IDName();
            }
            if (TDSSL == null)
            {
                TDSSL = new IDName();
            }
            if (InterestGL == null)
            {
                InterestGL = new IDName();
            }
            if (InterestSL == null)
            {
                InterestSL = new IDName();
            }
        }

        /// <summary>
        /// Checks the header first. It then checks that each required GL id converts through
        /// LANRERIAConvert.ToGuid to a value that IsValidGUID accepts, in the order FD, bank,
        /// interest, then TDS, and returns the first failure. These errors carry a message but no
        /// sub-error code. The SL ids and RenewInfo are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret_obj = CommonInfo.IsValid(master_type);
            if (ret_obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_obj;
            }
            if (!LANRERIAValidateData.IsValidGUID(LANRERIAConvert.ToGuid(FDGL.id)))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "FD Ledger can't left blank");
            }
            if (!LANRERIAValidateData.IsValidGUID(LANRERIAConvert.ToGuid(BankGL.id)))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "BankGL Ledger can't left blank");
            }
            if (!LANRERIAValidateData.IsValidGUID(LANRERIAConvert.ToGuid(InterestGL.id)))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "InterestGL Ledger can't left blank");
            }
            // The TDS ledger is needed only when tax was deducted. With TDSAmount 0, TDSGL is
            // ignored. With TDSAmount 150, TDSGL.id must pass the same GUID test as the other
            // ledgers.
            if (TDSAmount!=0 && !LANRERIAValidateData.IsValidGUID(LANRERIAConvert.ToGuid(TDSGL.id)))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "TDSGL Ledger can't left blank");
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
        /// to empty strings and the level to 1.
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
            // The principal FDAmount is used, not MaturityAmount or the interest.
            row.Amount = FDAmount;
            row.currentLevel = 1;
            return row;
        }

        /// <summary>
        /// Creates an empty input and lets the header fill it through
        /// SetValueForSaveInDocumentExtin. None of the deposit's own fields are copied into it
        /// here.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin input = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(input);
            return input;
        }
    }
}
