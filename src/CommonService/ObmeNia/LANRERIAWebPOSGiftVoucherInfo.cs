/*
 * Defines a gift voucher scheme for the POS. It holds a name and face amount, a validity window
 * kept as date strings, day counts and two CardValidityType fields, the item it is booked under,
 * brand and store ids each held as one string, and the card numbers issued.
 * SetDefaultValuesAndCleanData should run before IsValid, because IsValid reads CommonInfo and
 * UnderItem directly. IsValid reports the first failing check with a message loaded through
 * LANRERIAResourceUtility. The InputFor_ methods hand the shared header, and for authorization
 * also the amount, to the voucher services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPOSGiftVoucherInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string Name;

        [DataMember]
        public double Amount;

        [DataMember]
        public string ValidFrom;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public CardValidityType ValidityFromType;

        [DataMember]
        public CardValidityType ValidityUptoType;

        [DataMember]
        public int ValidFromDays;

        [DataMember]
        public int ValidUptoDays;

        [DataMember]
        public IDName UnderItem;

        [DataMember]
        public string BrandIDs;

        [DataMember]
        public string StoreIDs;

        [DataMember]
        public List<IDName> CardNos;

        /// <summary>
        /// Creates the header, the under-item reference and an empty card list. Strings such as
        /// Name and StoreIDs start as null.
        /// </summary>
        public LANRERIAWebPOSGiftVoucherInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            UnderItem = new IDName();
            CardNos = new List<IDName>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores null references after deserialization and cleans the header each time, so it is
        /// safe to call more than once.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
           
            if (UnderItem==null)
            {
                UnderItem = new IDName();
            }

            if (CardNos == null)
            {
                CardNos = new List<IDName>();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Checks run in this order: header, name, item, stores, cards. Name and StoreIDs fail when
        /// they are null, empty or only whitespace. StoreIDs is tested only as one string, so a
        /// non-blank value passes without its ids being parsed. Amount and the validity fields are
        /// not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject s = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            s = CommonInfo.IsValid(master_type);
            if (s.ReturnCode != LANRERIAServiceError.Success)
            {
                return s;
            }

            if (string.IsNullOrWhiteSpace(Name))
            {
                // Each message is looked up by resource key, so the text comes from resources
                // while the sub-error code stays fixed.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgNameCanNotBeLeftBlank", StringType.Message.ToString()), LANRERIASubErrorCode.NameBlank);
            }

            if (!LANRERIAValidateData.IsValidGUID(UnderItem.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgPleaseSelectAnItem", StringType.Message.ToString()), LANRERIASubErrorCode.Item_Cannot_Left_Blank);
            }

            if (string.IsNullOrWhiteSpace(StoreIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgPleaseSelectAtLeastOneStore", StringType.Message.ToString()), LANRERIASubErrorCode.Atleast_One_Store_Require);
            }

            // The null test keeps this check working even if SetDefaultValuesAndCleanData was
            // skipped. An empty list fails just as null does.
            if (CardNos == null || CardNos.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgPleaseInsertAtLeastOneCardNo", StringType.Message.ToString()), LANRERIASubErrorCode.Atleast_One_Card_No_Require);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
           
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Unlike the feedback and day-close types, this authorization request also carries the
            // voucher's Amount, next to blank department and project ids and level 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id ="" },
                Project = { id = "" },
                Remark = "",
                Amount = Amount,
                currentLevel = 1
            };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }
}
