/*
 * Holds a monthly GST adjustment: the common header, a month and year, and a list of adjustment
 * rows. Cleanup replaces a null header or list and calls each row's no-op cleanup. Validation
 * checks only the header. The voucher-number, voucher-exception and authorization inputs are built
 * from the header, with the authorization amount fixed at zero.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebGSTAdjustmentInfo:TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public int Month;
        [DataMember]
        public int Year;
        [DataMember]
        public List<LANRERIAWebGSTAdjustmentDetail> Detail;


        public LANRERIAWebGSTAdjustmentInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebGSTAdjustmentDetail>();
        }

        /// <summary>
        /// This class returns null instead of the header's control values.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// The header is cleaned once it is known to exist. After this runs, Detail is never null,
        /// though it may be empty.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebGSTAdjustmentDetail>();
            }
            foreach (LANRERIAWebGSTAdjustmentDetail row in Detail)
            {
                row.SetDefaultValuesAndCleanData();
            }
        }

       
        /// <summary>
        /// Only the header is checked. Month and Year are not range-checked, an empty Detail is
        /// accepted, and the rows' IsValid is never called.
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
            // The rows' tax columns are not totalled, so the amount sent for authorization is
            // always 0.
            row.Amount = 0;
            row.currentLevel = 1;
            return row;
        }
    }
}
