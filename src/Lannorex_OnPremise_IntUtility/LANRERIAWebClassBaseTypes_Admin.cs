/*
 * Declares admin-side data carriers for yarn and fabric shade analysis rows, inactive-item voucher
 * lists, report format restrictions, support tickets and single-line masters. Each class derives
 * from TORLANIAWebClass and follows the same sequence. Where a constructor exists, it creates the
 * nested objects. SetDefaultValuesAndCleanData replaces any that came back null, and IsValid
 * returns a LANRERIAServiceRetObject carrying Success, or Error with a sub-code. GetControlValues
 * returns null in every class here. Only the support ticket and single-line master apply real
 * checks; the other IsValid methods accept any content.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ObmeNia
{
    #region Admin Web Transaction



    #endregion Admin Web Transaction

    #region Admin Web Master

    #region Item Master

    #region Garment Master

    #region Gar_Extra_Masters

    #region Gar Yarn - Fabric ShadeAnalysis

    /// <summary>
    /// One analysis row linking a garment element and placement to yarn and fabric choices, with a
    /// share given by Percentage. Thirteen IDName members describe the selections, while
    /// ElementDetailID and FabricDetailID are plain string ids.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebGarYarn_FabricShadeAnalysisInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public string ElementDetailID;

        [DataMemberAttribute]
        public IDName Element;

        [DataMemberAttribute]
        public IDName Placement;

        [DataMemberAttribute]
        public LANRERIAGarmentElementType ElementType;

        [DataMemberAttribute]
        public LANRERIAGarmentKnitType KnitType;

        [DataMemberAttribute]
        public IDName YarnType;

        [DataMemberAttribute]
        public IDName FabricShade;

        [DataMemberAttribute]
        public IDName YarnShade;

        [DataMemberAttribute]
        public IDName Blend;

        [DataMemberAttribute]
        public IDName FabricYarnType;

        [DataMemberAttribute]
        public IDName FabricYarnShade;

        [DataMemberAttribute]
        public IDName FabricItem;

        [DataMemberAttribute]
        public IDName Combo;

        [DataMemberAttribute]
        public string FabricDetailID;

        [DataMemberAttribute]
        public IDName Count;


        [DataMemberAttribute]
        public IDName Knit_Fabric;

        [DataMemberAttribute]
        public IDName GSM;


        /// <summary>
        /// No range check applies; IsValid accepts any value, such as 0, 150 or a negative number.
        /// </summary>
        [DataMemberAttribute]
        public double Percentage;

       

        /// <summary>
        /// Creates all thirteen IDName members, the same set that SetDefaultValuesAndCleanData
        /// restores, so both paths leave the row without null references.
        /// </summary>
        public LANRERIAWebGarYarn_FabricShadeAnalysisInfo()
        {
            Count = new IDName();
            Blend = new IDName();
            Knit_Fabric = new IDName();
            GSM = new IDName();

            YarnType = new IDName();
            FabricShade = new IDName();
            YarnShade = new IDName();
            FabricYarnShade = new IDName();
            FabricItem = new IDName();
            Combo = new IDName();
            Element = new IDName();
            Placement = new IDName();
            FabricYarnType = new IDName();
        }

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Checks each of the thirteen IDName members and replaces only the null ones. The checks
        /// are independent, so their order has no effect. A new IDName member must be added here as
        /// well as in the constructor to keep that guarantee.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (FabricYarnType == null)
            {
                FabricYarnType = new IDName();
            }

            if (Element == null)
            {
                Element = new IDName();
            }

            if (Placement == null)
            {
                Placement = new IDName();
            }

            if (Count == null)
            {
                Count = new IDName();
            }

            if (Blend == null)
            {
                Blend = new IDName();
            }

            if (Knit_Fabric == null)
            {
                Knit_Fabric = new IDName();
            }

            if (GSM == null)
            {
                GSM = new IDName();
            }

            if (YarnType == null)
            {
                YarnType = new IDName();
            }

            if (FabricShade == null)
            {
                FabricShade = new IDName();
            }

            if (YarnShade == null)
            {
                YarnShade = new IDName();
            }

            if (FabricYarnShade == null)
            {
                FabricYarnShade = new IDName();
            }

            if (FabricItem == null)
            {
                FabricItem = new IDName();
            }

            if (Combo == null)
            {
                Combo = new IDName();
            }
        }

        /// <summary>
        /// Every row passes; no content is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion Interface Implementation
    }

    #endregion Gar Yarn - Fabric ShadeAnalysis

    #endregion Gar_Extra_Masters

    #endregion Garment Master

    #region Other Extra Master

    #region LANRERIA Inactive Item

    /// <summary>
    /// Ties one ItemID string to a list of LANRERIAMenuMaster voucher types, together with a row
    /// status.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebInactiveItemInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public string ItemID;

        [DataMemberAttribute]
        public List<LANRERIAMenuMaster> VoucherTypes;

        [DataMemberAttribute]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebInactiveItemInfo()
        {
            VoucherTypes = new List<LANRERIAMenuMaster>();
        }

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only the list is repaired. ItemID may stay null or empty, and IsValid does not reject
        /// it.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (VoucherTypes == null)
            {
                VoucherTypes = new List<LANRERIAMenuMaster>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion Interface Implementation
    }

    #endregion LANRERIA Inactive Item

    #region User Report Format Restriction

    /// <summary>
    /// Report format restriction: identifies a report by type, object and id, then records the
    /// division and user restrictions for it. No constructor or cleanup is needed, because every
    /// member is a string, int, bool or enum.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebUserReportFormatRestrictionInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIADocReportType ReportType;

        [DataMemberAttribute]
        public LANRERIAMenuMaster ObjectID;

        [DataMemberAttribute]
        public string ReportID;

        [DataMemberAttribute]
        public string ReportName;

        /// <summary>
        /// This value is stored beside RestrictDivisionIDs, but this class does not interpret
        /// either of them.
        /// </summary>
        [DataMemberAttribute]
        public int RestrictDivision;

        [DataMemberAttribute]
        public string RestrictDivisionIDs;


        [DataMemberAttribute]
        public string ID;

        [DataMemberAttribute]        
        public bool NotApplicable;

        [DataMemberAttribute]
        public string RestrictUserIDs;

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Empty because there are no nested objects to restore.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
           
        }

        /// <summary>
        /// Accepts every record.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }        

        #endregion Interface Implementation
    }

    #endregion User Report Format Restriction

    #region SupportTicket
    /// <summary>
    /// Support ticket carrying contact data, technical context, registration details and an
    /// optional attachment stored as raw bytes with its file name.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebSupportTicketInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public string ID;

        [DataMemberAttribute]
        public int TicketNo;

        [DataMemberAttribute]
        public IDName Company;

        [DataMemberAttribute]
        public IDName Division;

        [DataMemberAttribute]
        public IDName User;
        
        [DataMemberAttribute]
        public string CellNo;

        [DataMemberAttribute]
        public string Email;

        //Technical Info [Start]
        [DataMemberAttribute]
        public string ApplicationName;

        [DataMemberAttribute]
        public string ApplicationDate;

        [DataMemberAttribute]
        public string ApplicationVersion;

        [DataMemberAttribute]
        public TicketType IssueType;
        
        [DataMemberAttribute]
        public Module ModuleType;

        [DataMemberAttribute]
        public string ObjectName;

        [DataMemberAttribute]
        public string Subject;

        [DataMemberAttribute]
        public LANRERIATicketPriority TicketPriority;

        [DataMemberAttribute]
        public string Description;
        //Technical Info [End]

        //AMC info [Start]
        [DataMemberAttribute]
        public string DBName;

        /// <summary>
        /// Must pass LANRERIAValidateData.IsValidGUID for IsValid to succeed.
        /// </summary>
        [DataMemberAttribute]
        public string RegistrationID;

        [DataMemberAttribute]
        public string Location;
        //AMC info [End]

        [DataMemberAttribute]
        public byte[] Attachment;

        /// <summary>
        /// Kept beside Attachment, but nothing here ties the two together, so a name without bytes,
        /// or bytes without a name, are both accepted.
        /// </summary>
        [DataMemberAttribute]
        public string AttachmentName;

        /// <summary>
        /// Creates Company, Division and User so their id and name can be set directly.
        /// </summary>
        public LANRERIAWebSupportTicketInfo()
        {
            Company = new IDName();
            Division = new IDName();
            User = new IDName();
        }

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores Company, Division and User when null. IsValid reads Company.name and
        /// Company.id, so this must run first on deserialized data.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Company == null)
            {
                Company = new IDName();
            }
                        
            if (Division == null)
            {
                Division = new IDName();
            }
                        
            if (User == null)
            {
                User = new IDName();
            }
        }

        /// <summary>
        /// Stops at the first failed check and returns its message and sub-code, in this order:
        /// contact, description, company, registration id. For example, a blank CellNo with a
        /// non-blank Email passes the first check. If Description is then blank, the result is
        /// Description_Cannot_Left_Blank and the company is never examined. Division, User, Subject
        /// and TicketPriority are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Fails only when both values are null, empty or whitespace; either one is enough.
            if ((String.IsNullOrWhiteSpace(CellNo) && String.IsNullOrWhiteSpace(Email)))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Email and Cell no. both cannot be left blank",LANRERIASubErrorCode.Email_Cannot_Left_Blank);
            }
            
            if(String.IsNullOrWhiteSpace(Description))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Description no. cannot be left blank", LANRERIASubErrorCode.Description_Cannot_Left_Blank);
            }
            
            // Company needs both a non-blank name and an id accepted by IsValidGUID, so a filled
            // name with an empty id still fails.
            if (String.IsNullOrWhiteSpace(Company.name) || !LANRERIAValidateData.IsValidGUID(Company.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Company can not be left blank", LANRERIASubErrorCode.Company_cannot_Left_Blank);
            }
            
            if (!LANRERIAValidateData.IsValidGUID(RegistrationID))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Registration ID not available", LANRERIASubErrorCode.RegistrationID_Not_Available);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion Interface Implementation
    }

    #endregion SupportTicket

    #endregion Other Extra Master

    #endregion Item Master

    #region Application Master

    #region Single Line Master

    #region SL_GN

    /// <summary>
    /// Single-line master: a SubType number with its display name, one spare Misc1 string, a parent
    /// reference in UnderID and the shared common data.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAWebSingleLineMasterInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public int SubType;

        [DataMemberAttribute]
        public string SubTypeName;

        [DataMemberAttribute]
        public string Misc1;

        [DataMemberAttribute]
        public IDName UnderID;      

        [DataMemberAttribute]
        public LANRERIARowStatus RowStatus;

        [DataMemberAttribute]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebSingleLineMasterInfo()
        {
            UnderID = new IDName();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

        #region Interface Implementation

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// CommonInfo is created if null and then cleaned either way. UnderID is replaced only when
        /// null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (UnderID == null)
            {
                UnderID = new IDName();
            }            
        }

        /// <summary>
        /// Only a blank name fails; SubType, Misc1 and UnderID are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Delegates to CommonInfo without a null check, so the object must be cleaned first.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Same authorization preset as the other masters: department and project ids cleared on
        /// the existing objects, empty remark, level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }

        #endregion Interface Implementation
    }

    #endregion SL_GN

    #endregion Single Line Master

    #endregion Application Master
    #endregion Admin Web Master

    #region Admin Web Saparate Class

    #region Fast Response Code

    #endregion Fast Response Code

    #endregion Admin Web Saparate Class
}
