/*
 * Data contracts for several payroll, HR and point-of-sale transactions, plus a small period
 * helper. The transaction classes share one pattern. The constructor creates the nested objects.
 * SetDefaultValuesAndCleanData re-creates any nested object that arrives null, for example after
 * deserialization, and passes cleaning on to CommonInfo and child rows. IsValid checks CommonInfo
 * first and then a few required ids, and returns the first failure it finds. The InputFor_*
 * methods build request objects for voucher numbering, authorization and exception lookup, mostly
 * from CommonInfo. IsValid and the InputFor_* methods dereference nested objects without null
 * checks, so cleaning should run before them.
 */
using System;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Security;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObmeNia
{
    /// <summary>
    /// Appointment of a candidate, holding joining date, probation, posting, salary and gross.
    /// Validation looks only at the common header and the candidate id.
    /// </summary>
    [DataContract()]
    public class LANRERIAPayAppointmentInfo : TORLANIAWebClass
    {
        [DataMember()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()] public IDName Candidate;
        [DataMember()] public string JoiningDate;
        [DataMember()] public int Probation;
        [DataMember()] public LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterPostingInfo PostingInfo;
        [DataMember()] public LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo SalaryInfo;
        [DataMember()] public double Gross;

        public LANRERIAPayAppointmentInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Candidate = new IDName();
            PostingInfo = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterPostingInfo();
            SalaryInfo = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo();
 
		}
        /// <summary>
        /// Returns null and builds no control mapping, so any caller has to accept a null
        /// dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
         
        /// <summary>
        /// CommonInfo and PostingInfo are re-created and then cleaned by their own methods.
        /// Candidate and SalaryInfo are only re-created when null and are otherwise left as
        /// received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
			this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Candidate == null) { this.Candidate = new IDName(); }
            

            if (this.PostingInfo == null) { this.PostingInfo = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterPostingInfo(); }
			this.PostingInfo.SetDefaultValuesAndCleanData();

            if (this.SalaryInfo == null) { this.SalaryInfo = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo(); }
          
}
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // This initial error value is replaced at once by the CommonInfo result, so it is
            // never returned.
            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // Header errors win: a failing CommonInfo result is returned unchanged before the
            // candidate is examined.
            Status = this.CommonInfo.IsValid(master_type);
            if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }

            // The candidate is the only field required beyond the header. Probation, Gross and the
            // posting and salary data are not checked here.
            if (!LANRERIAValidateData.IsValidGUID(this.Candidate.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Candidate cannot be left blank", LANRERIASubErrorCode.Candidate_Cannot_Left_Blank); }


            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// The voucher number request is built entirely from the shared header.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// These nested initializers set id on the Department and Project objects the authorization
        /// info already holds, rather than creating new ones. Those objects must therefore exist
        /// after the constructor runs. No amount is supplied for an appointment, and authorization
        /// starts at level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,
            };

        }

        /// <summary>
        /// The exception lookup request is built only from the header.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    }

    /// <summary>
    /// Gate pass or trouble-ticket entry for an employee, with a date range, approver, reason, HR
    /// update and issue category.
    /// </summary>
    [DataContract()]
    public class LANRERIAPayEmpGatePassTroubleTicketInfo : TORLANIAWebClass
    {
        [DataMember()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()] public IDName Employee;
        [DataMember()] public string FromDate;
        [DataMember()] public string ToDate;
        [DataMember()] public IDName ApprovedBy;
        [DataMember()] public string Reason;
        [DataMember()] public string HRUpdate;
        [DataMember()] public IDName IssueCategory;

        public LANRERIAPayEmpGatePassTroubleTicketInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Employee = new IDName();
            ApprovedBy = new IDName();
            IssueCategory = new IDName();

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only CommonInfo is cleaned. The three IDName fields are re-created when null, which
        /// keeps the id reads in IsValid from throwing.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Employee == null) { this.Employee = new IDName(); }


            if (this.ApprovedBy == null) { this.ApprovedBy = new IDName(); }


            if (this.IssueCategory == null) { this.IssueCategory = new IDName(); }

        }

        /// <summary>
        /// Checks run in order: header, then employee presence, then employee against approver. The
        /// first failure is returned.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            Status = this.CommonInfo.IsValid(master_type);
            if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }

            if (!LANRERIAValidateData.IsValidGUID(this.Employee.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank); }

            // Both ids are compared after conversion by LANRERIAConvert.ToGuid rather than as raw
            // strings. ApprovedBy itself is not required to be a valid GUID. FromDate, ToDate and
            // the other text fields are not validated.
            if (LANRERIAConvert.ToGuid(this.Employee.id) == LANRERIAConvert.ToGuid(this.ApprovedBy.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee and Approved by cannot be same", LANRERIASubErrorCode.Employee_And_Approve_By_Cannot_be_same);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Authorization request with blank department and project and no amount, starting at level
        /// 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,
            };

        }

        /// <summary>
        /// Exception lookup request taken from the header alone.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    }


    /// <summary>
    /// One row of a leave adjustment: the employee, the leave, the adjustment type, and the days,
    /// rate and amount. It has no header of its own and is validated by its parent.
    /// </summary>
    [DataContract()]
    public class LANRERIAPayLeaveAdjustmentDetail : TORLANIAWebClass
    {
        [DataMember()] public string ID;
        [DataMember()] public IDName Employee;
        [DataMember()] public IDName Leave;
        [DataMember()] public LANRERIALeaveAdjustmentType AdjustmentType;
        [DataMember()] public double Days;
        [DataMember()] public double Rate;
        [DataMember()] public double Amount;
        [DataMember()] public string Remark;

        public LANRERIAPayLeaveAdjustmentDetail()
        {
            Employee = new IDName();
            Leave = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only the two IDName references are restored. The numbers and Remark are left untouched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Employee == null) { this.Employee = new IDName(); }
            if (this.Leave == null) { this.Leave = new IDName(); }


        }
        /// <summary>
        /// master_type is accepted but not used. The employee is checked before the leave, so a row
        /// missing both reports the employee error. Days, Rate and Amount are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            if (!LANRERIAValidateData.IsValidGUID(this.Employee.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank); }

            if (!LANRERIAValidateData.IsValidGUID(this.Leave.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Leave cannot be left blank", LANRERIASubErrorCode.Leave_Cannot_Left_Blank); }


            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Leave adjustment document: one shared header plus any number of detail rows.
    /// </summary>
    [DataContract()]
    public class LANRERIAPayLeaveAdjustmentInfo : TORLANIAWebClass
    {
        [DataMember()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()] public List<LANRERIAPayLeaveAdjustmentDetail> lstDetail;

        public LANRERIAPayLeaveAdjustmentInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            lstDetail = new List<LANRERIAPayLeaveAdjustmentDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// A null row list becomes an empty list, so the loops here and in IsValid can run. Each
        /// element is called directly, so list entries themselves must not be null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();



            if (this.lstDetail == null) { this.lstDetail = new List<LANRERIAPayLeaveAdjustmentDetail>(); }
            foreach (LANRERIAPayLeaveAdjustmentDetail d in this.lstDetail) { d.SetDefaultValuesAndCleanData(); }
        }

        /// <summary>
        /// Rows are checked in list order after the header, and the first failing row stops
        /// validation. With three rows where the second lacks a leave, the leave error from row two
        /// is returned and row three is never examined. An empty list passes once the header is
        /// valid.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            Status = this.CommonInfo.IsValid(master_type);
            if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }


            foreach (LANRERIAPayLeaveAdjustmentDetail ch in this.lstDetail)
            {
                Status = ch.IsValid(master_type);
                if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
        
        /// <summary>
        /// Numbering uses only the header, not the rows.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Authorization request without an amount, starting at level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,
            };

        }

        /// <summary>
        /// Exception lookup built from the header only.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }


    }

    /// <summary>
    /// Recruitment vacancy: department and designation, number of posts, CTC and experience ranges,
    /// skill data, organizational placement and a closed flag.
    /// </summary>
    [DataContract()]
    public class LANRERIAPayRecruitmentVacancyInfo : TORLANIAWebClass
    {
        [DataMember()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()] public IDName Department;
        [DataMember()] public IDName Designation;
        [DataMember()] public IDName RaisedBy;
        [DataMember()] public int ClosedDays;
        [DataMember()] public int Nos;
        [DataMember()] public double CTCMin;
        [DataMember()] public double CTCMax;
        [DataMember()] public double ExperienceMin;
        [DataMember()] public double ExperienceMax;
        [DataMember()] public string JobDescription;
        [DataMember()] public string QualificationIDs;
        [DataMember()] public string CertificationIDs;
        [DataMember()] public string SkillSetIDs;
        [DataMember()] public string SkillSet;
        [DataMember()] public bool IsClosed;
        [DataMember()] public IDName SubDepartment;
        [DataMember()] public IDName Category;
        [DataMember()] public IDName Grade;
        [DataMember()] public IDName Circle;
        [DataMember()] public IDName Zone;
        [DataMember()] public IDName Location;
        [DataMember()] public IDName PostingType;

        public LANRERIAPayRecruitmentVacancyInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Department = new IDName();
            Designation = new IDName();
            RaisedBy = new IDName();
            SubDepartment = new IDName();
            Category = new IDName();
            Grade = new IDName();
            Circle = new IDName();
            Zone = new IDName();
            Location = new IDName();
            PostingType = new IDName();

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// The nested IDNames are restored first and the header is cleaned last. Nothing here
        /// depends on that order.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Department == null) { this.Department = new IDName(); }


            if (this.Designation == null) { this.Designation = new IDName(); }


            if (this.RaisedBy == null) { this.RaisedBy = new IDName(); }


            if (this.SubDepartment == null) { this.SubDepartment = new IDName(); }

            if (this.Category == null) { this.Category = new IDName(); }

            if (this.Grade == null) { this.Grade = new IDName(); }

            if (this.Circle == null) { this.Circle = new IDName(); }

            if (this.Zone == null) { this.Zone = new IDName(); }

            if (this.Location == null) { this.Location = new IDName(); }

            if (this.PostingType == null) { this.PostingType = new IDName(); }

            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

        }

        /// <summary>
        /// Department is the only field checked after the header. Designation, Nos, the min/max
        /// pairs and the placement fields pass without checks.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            Status = this.CommonInfo.IsValid(master_type);
            if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }

            if (!LANRERIAValidateData.IsValidGUID(this.Department.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Department cannot be left blank", LANRERIASubErrorCode.Department_Cannot_Left_Blank); }


            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// The vacancy's post count Nos is passed as the authorization Amount. For example, Nos of
        /// 3 gives Amount 3. Department and Project are still blanked on the request.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = this.Nos,
                currentLevel = 1,
            };

        }

        /// <summary>
        /// Exception lookup request from the header only.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }

    }


    /// <summary>
    /// Action recorded against a recruitment vacancy.
    /// </summary>
    [DataContract()]
    public class LANRERIAPayRecruitmentActionInfo : TORLANIAWebClass
    {
        [DataMember()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()] public IDName Action;
        [DataMember()] public IDName Vacancy;

        public LANRERIAPayRecruitmentActionInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Action = new IDName();
            Vacancy = new IDName();

        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.Action == null) { this.Action = new IDName(); }


            if (this.Vacancy == null) { this.Vacancy = new IDName(); }


            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

        }

        /// <summary>
        /// An action id is required, but Vacancy is not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            Status = this.CommonInfo.IsValid(master_type);
            if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }

            if (!LANRERIAValidateData.IsValidGUID(this.Action.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Action cannot be left blank", LANRERIASubErrorCode.Action_Cannot_be_Left_Blank); }


            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Authorization request without an amount, starting at level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,
            };

        }

        /// <summary>
        /// Exception lookup from the header.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }

    }

    /// <summary>
    /// POS delivery of an altered item against an order, with the amount received now and its
    /// tender rows.
    /// </summary>
    [DataContract()]
    public class LANRERIAWebPOSAlterationDeliveryInfo : TORLANIAWebClass
    {
        [DataMember()] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()] public IDName Party;
        [DataMember()] public IDName Counter;
        [DataMember()] public string OrderID;
        [DataMember()] public double ReceivedNow;
        [DataMember()] public IDName Godown;
        [DataMember()] public IDName Item;
        [DataMember()] public string SerialNo;
        [DataMember()] public List<LANRERIAWebTenderDetail> TenderDetail;

        public LANRERIAWebPOSAlterationDeliveryInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Party = new IDName();
            this.Counter = new IDName();
            this.Godown = new IDName();
            this.Item = new IDName();
            this.TenderDetail = new List<LANRERIAWebTenderDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Each tender row is cleaned through its own method after a null list is replaced by an
        /// empty one. The header is cleaned last.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Counter == null) { this.Counter = new IDName(); }
            if (this.Party == null) { this.Party = new IDName(); }
            if (this.Godown == null) { this.Godown = new IDName(); }
            if (this.Item == null) { this.Item = new IDName(); }
            if (this.TenderDetail == null) { this.TenderDetail = new List<LANRERIAWebTenderDetail>(); }
            foreach (LANRERIAWebTenderDetail d in this.TenderDetail) { d.SetDefaultValuesAndCleanData(); }

            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

        }

        /// <summary>
        /// Builds the tender save request. The conversion rate is fixed at 1 and the bill amount is
        /// ReceivedNow. It reads CommonInfo.Branch, Division and VNo directly, so these must be
        /// non-null.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            return new LANRERIAInputFor_SaveTender()
            {
                PartyID = this.Party.id,
                VID = this.CommonInfo.ID,
                ConvRate = 1,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                VType = this.CommonInfo.VType,
                NewMode = this.CommonInfo.NewMode,
                VDate = this.CommonInfo.VDate,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
                BillAmount = this.ReceivedNow,
                CounterID = this.Counter.id
            };
        }

        /// <summary>
        /// Builds the document detail request from header values, again with a conversion rate of
        /// 1.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin Input = new LANRERIAInputFor_SaveInDocumentDetailExtin()
            {

                VID = this.CommonInfo.ID,
                VType = this.CommonInfo.VType,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                ConvRate = 1

            };

            // A single default item row is added with none of its fields set from Item, Godown or
            // SerialNo, so lstDetail always holds exactly one row.
            LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo c = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();

            Input.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            Input.lstDetail.Add(c);

            return Input;
        }

        /// <summary>
        /// The header fills the whole document request, and nothing specific to this class is
        /// added.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin Input = new LANRERIAInputFor_SaveInDocumentExtin();
            this.CommonInfo.SetValueForSaveInDocumentExtin(Input);
            return Input;
        }

        /// <summary>
        /// After the header, Counter is checked before Party. When both are missing, only the
        /// counter error is reported. ReceivedNow, OrderID and the tender rows are not validated.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            LANRERIAServiceRetObject Status = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            Status = this.CommonInfo.IsValid(master_type);
            if (Status.ReturnCode != LANRERIAServiceError.Success) { return Status; }


            if (!LANRERIAValidateData.IsValidGUID(this.Counter.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Counter cannot be left blank", LANRERIASubErrorCode.Counter_Cantnot_Left_Blank); }

            if (!LANRERIAValidateData.IsValidGUID(this.Party.id)) { return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "POS Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank); }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        /// <summary>
        /// Unlike the payroll classes, this copies the party id and passes ReceivedNow as the
        /// amount to authorize.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Party = { id = this.Party.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = this.ReceivedNow,
                currentLevel = 1
            };

        }

        /// <summary>
        /// Starts from the header and then adds the party id, so the exception lookup is scoped to
        /// this party.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException Input = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            Input.PartyID = this.Party.id;

            return Input;
        }

    }

    /// <summary>
    /// A period kept as two date strings. They are parsed again on every IsCover call, not stored
    /// as dates.
    /// </summary>
    [DataContract()]
    public class LANRERIAPeriodString
    {
        [DataMember()] public string from_period;
        [DataMember()] public string to_period;
        public LANRERIAPeriodString() { }
        public LANRERIAPeriodString(string _from_period, string _to_period) { this.from_period = _from_period; this.to_period = _to_period; }
        /// <summary>
        /// By default both ends are excluded: a dt equal to from_period or to_period gives false,
        /// and with includeBoundary set to true it gives true. Each call parses the strings using
        /// LANRERIAConvert.ToDateTimeFromString.
        /// </summary>
        public bool IsCover(DateTime dt, bool includeBoundary = false)
        {
            // The database minimum date is treated as no date, so it is never covered, even with
            // includeBoundary set to true.
            if (dt == LANRERIAConvert.DBMinimumDate) { return false; }
            if (!includeBoundary) { return LANRERIAConvert.ToDateTimeFromString(this.from_period) < dt && dt < LANRERIAConvert.ToDateTimeFromString(this.to_period); }
            return LANRERIAConvert.ToDateTimeFromString(this.from_period) <= dt && dt <= LANRERIAConvert.ToDateTimeFromString(this.to_period);
        }
    }
}
