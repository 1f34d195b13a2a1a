/*
 * Defines data-contract types that carry master records for payroll, real-estate, garment-style,
 * pricing, point-of-sale and GL-mapping screens between a web layer and a service. Most root
 * records derive from TORLANIAWebClass and follow one pattern. A constructor creates their nested
 * IDName, list and CommonInfo members, and SetDefaultValuesAndCleanData re-creates any of those
 * found null. IsValid returns a LANRERIAServiceRetObject, and GetControlValues returns null in
 * every class here. Row classes hold the lines of those records and have at most a constructor.
 * Callers should run SetDefaultValuesAndCleanData after deserialization and before IsValid,
 * because the validating classes read CommonInfo.Name without a null check.
 */
using System;
using System.Collections.Generic;




using System.Runtime.Serialization;



namespace ObmeNia

{
    /// <summary>
    /// Payroll salary calculator master holding only an alias and a calculation string. It has no
    /// nested objects, so SetDefaultValuesAndCleanData has nothing to restore, and IsValid accepts
    /// any content, including null strings.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebPaySalaryCalculatorInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string Alias;



        [DataMember()]

        public string Calculation;



        /// <summary>
        /// Returns null rather than an empty dictionary. Any caller that enumerates the result must
        /// test for null first, and the same applies to every GetControlValues in this namespace.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        public void SetDefaultValuesAndCleanData()

        {

        }

        /// <summary>
        /// Always reports Success with an empty message, whatever master_type is passed.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }



    /// <summary>
    /// One row of a style packet definition: an article, a color and a quantity. The constructor
    /// creates both IDName members so that a row built in code never has null lookups.
    /// DataContractSerializer does not run constructors, so a deserialized row can still have null
    /// lookups.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStylePacketDefinationDetail

    {
        [DataMember()]
        public IDName Article;

        [DataMember()]
        public IDName Color;

        [DataMember()]
        public double Qty;



        public LANRERIAWebGarStylePacketDefinationDetail()

        {
            Article = new IDName();
            Color = new IDName();
        }

    }

    /// <summary>
    /// Style packet definition: a description plus its rows in Detail.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStylePacketDefinationInfo : TORLANIAWebClass
    {

        [DataMember()]

        public string Description;

        [DataMember()]
        public List<LANRERIAWebGarStylePacketDefinationDetail> Detail;



        public LANRERIAWebGarStylePacketDefinationInfo()
        {
            Detail = new List<LANRERIAWebGarStylePacketDefinationDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        /// <summary>
        /// Restores only the Detail list itself. Rows inside it are not visited, so a row whose
        /// Article or Color arrived null keeps that null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebGarStylePacketDefinationDetail>();
            }

        }

        /// <summary>
        /// Accepts any content, including an empty Detail list or a blank Description.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }


    /// <summary>
    /// One step of a payment plan. It carries the plan type, a date kept as a string, a landmark
    /// and a consideration type as lookups, a day count, a description and a percentage. The class
    /// has no validation of its own, and the owning plan's IsValid does not inspect these rows.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebPaymentPlanDetailInfo

    {
        [DataMember()]
        public REPaymentPlanType PlanType;
        [DataMember()]
        public string Date;
        [DataMember()]
        public IDName Landmark;
        [DataMember()]
        public IDName ConsiderationType;
        [DataMember()]
        public Int32 Days;
        [DataMember()]
        public string Description;
        [DataMember()]
        public double Percentage;



        /// <summary>
        /// Creates the two lookups so that code building a row can set Landmark.id or
        /// ConsiderationType.id without allocating first.
        /// </summary>
        public LANRERIAWebPaymentPlanDetailInfo()
        {
            Landmark = new IDName();
            ConsiderationType = new IDName();
        }

    }

    /// <summary>
    /// PaymentPlanInfo
    /// </summary>
    [DataContract()]

    public class LANRERIAWebPaymentPlanInfo : TORLANIAWebClass
    {

        /// <summary>
        /// Shared master header. It supplies the Name that IsValid checks, the numbering input, and
        /// the base for voucher authorization.
        /// </summary>
        [DataMember()]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember()]
        public IDName Project;

        [DataMember()]
        public List<LANRERIAWebPaymentPlanDetailInfo> Detail;



        /// <summary>
        /// All three nested members are created here, but a deserialized instance skips this
        /// constructor and relies on SetDefaultValuesAndCleanData instead.
        /// </summary>
        public LANRERIAWebPaymentPlanInfo()
        {
            Detail = new List<LANRERIAWebPaymentPlanDetailInfo>();
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Project = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        /// <summary>
        /// Normalizes a possibly deserialized instance so that later calls can dereference Detail,
        /// CommonInfo and Project without null checks.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebPaymentPlanDetailInfo>();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            // Must come after the null check above; calling it on a null CommonInfo would throw.
            // It lets CommonInfo clean its own members in turn.
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (Project == null)
            {
                Project = new IDName();
            }
        }

        /// <summary>
        /// Rejects a plan whose header name is null, empty or only whitespace, and returns the
        /// NameBlank sub-code. Detail rows, percentages and Project are not checked. CommonInfo
        /// must be non-null, which SetDefaultValuesAndCleanData guarantees.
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
        /// Delegates entirely to CommonInfo, so the numbering input reflects whatever the header
        /// holds at call time.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()

        {

            return this.CommonInfo.InputFor_GetMasterNumber();

        }



        /// <summary>
        /// Builds the authorization request from CommonInfo and starts it at currentLevel 1. The
        /// nested initializers Department = { id = "" } and Project = { id = ... } assign into
        /// objects that already exist on the new instance rather than creating them. Project's id
        /// is copied from this.Project, so this.Project must be non-null here, and the department
        /// id is always sent empty.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        { var obj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = this.Project.id }, Remark = "", currentLevel = 1 }; return obj; }
    }

    /// <summary>
    /// Recruitment applicant record with contact details, the vacancy applied for, current
    /// employment details and salary figures. Only the name is validated.
    /// </summary>
    [DataContract()]
    public class LANRERIAWebRecruitmentApplicantInfo : TORLANIAWebClass
    {
        [DataMember()]
        public string ID;
        [DataMember()]
        public string Name;
        [DataMember()]
        public string Address;
        [DataMember()]
        public string Phone;
        [DataMember()]
        public string EmailID;
        /// <summary>
        /// Lookup of the vacancy. It is the only nested object, so it is the only member the
        /// constructor and SetDefaultValuesAndCleanData create.
        /// </summary>
        [DataMember()]
        public IDName Vacancy;
        [DataMember()]
        public Int32 Year;
        [DataMember()]
        public Int32 Month;
        [DataMember()]
        public string CurrentEmployer; 
        [DataMember()]
        public string Designation; 
        [DataMember()]
        public string Location;
        [DataMember()]
        public double CurrentGrossSalary; 
        [DataMember()]
        public double Variable; 
        [DataMember()]
        public double CurrentCTC; 
        [DataMember()]
        public double TakeHome; 
        [DataMember()]
        public double ExpectedSalary;


        public LANRERIAWebRecruitmentApplicantInfo()

        {
            Vacancy = new IDName();
        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        public void SetDefaultValuesAndCleanData()

        {
            if (Vacancy == null)
            {
                Vacancy = new IDName();
            }
        }

        /// <summary>
        /// Fails with the NameBlank sub-code when Name is null, empty or whitespace. Every other
        /// field, including salary figures of zero or below, is accepted.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Reminder-letter setting for one letter type. It holds a due-within day count, a minimum
    /// collection percentage and a default format lookup. IsValid does not check the number or
    /// percentage ranges.
    /// </summary>
    [DataContract()]
    public class LANRERIAWebRE_ReminderLetterDaysSetting : TORLANIAWebClass
    {
        [DataMember()]
        public LANRERIADemandLetterTypeForReminder LetterType;
        [DataMember()]
        public Int32 DueWithinDays;
        [DataMember()]
        public double MinCollectionPercent;
        [DataMember()]
        public IDName DefaultFormat;


        public LANRERIAWebRE_ReminderLetterDaysSetting()
        {
            DefaultFormat = new IDName();
        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        public void SetDefaultValuesAndCleanData()

        {
            if (DefaultFormat == null)
            {
                DefaultFormat = new IDName();
            }
        }

        /// <summary>
        /// Always succeeds; negative DueWithinDays or MinCollectionPercent values pass.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Links one agent to one commission template through two lookups, each re-created if null.
    /// </summary>
    [DataContract()]
    public class LANRERIAWebRE_AgentCommissionTemplateMapping : TORLANIAWebClass
    {
        [DataMember()]
        public IDName Agent;
        [DataMember()]
        public IDName Template;


        public LANRERIAWebRE_AgentCommissionTemplateMapping()
        {
            Agent = new IDName();
            Template = new IDName();
        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        public void SetDefaultValuesAndCleanData()

        {
            if (Agent == null)
            {
                Agent = new IDName();
            }
            if (Template == null)
            {
                Template = new IDName();
            }
        }

        /// <summary>
        /// Always succeeds, even when both lookup ids are empty.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Position type master that describes a position by twelve organizational and qualification
    /// lookups, a CTC range and a description.
    /// </summary>
    [DataContract()]
    public class LANRERIAWebPayPositionTypeMasterInfo : TORLANIAWebClass
    {
        [DataMember()]
        public string ID;
        [DataMember()]
        public IDName Division;
        [DataMember()]
        public IDName Branch;
        [DataMember()]
        public IDName Department;
        [DataMember()]
        public IDName SubDepartment;
        [DataMember()]
        public IDName Designation;
        [DataMember()]
        public IDName Category;
        [DataMember()]
        public IDName Grade;
        [DataMember()]
        public IDName Circle;
        [DataMember()]
        public IDName Zone;
        [DataMember()]
        public IDName Location;
        [DataMember()]
        public IDName Qualification;
        [DataMember()]
        public IDName Certification;
        /// <summary>
        /// Lower bound of the CTC range. IsValid does not compare it with CTCMax, so values such as
        /// 50000 and 30000 are stored as given.
        /// </summary>
        [DataMember()]
        public double CTCMin;
        [DataMember()]
        public double CTCMax;
        [DataMember()]
        public string Description;



        /// <summary>
        /// Creates each of the twelve lookups so that a new record can have its ids set directly.
        /// </summary>
        public LANRERIAWebPayPositionTypeMasterInfo()
        {
            Division = new IDName();
            Branch = new IDName();
            Department = new IDName();
            SubDepartment = new IDName();
            Designation = new IDName();
            Category = new IDName();
            Grade = new IDName();
            Circle = new IDName();
            Zone = new IDName();
            Location = new IDName();
            Qualification = new IDName();
            Certification = new IDName();
        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        /// <summary>
        /// Restores each of the twelve lookups independently, so a payload that omitted only Zone
        /// gets just Zone re-created, and the others keep their received values.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {
            if (Division == null)
            {
                Division = new IDName();
            }
            if (Branch == null)
            {
                Branch = new IDName();
            }
            if (Department == null)
            {
                Department = new IDName();
            }
            if (SubDepartment == null)
            {
                SubDepartment = new IDName();
            }
            if (Designation == null)
            {
                Designation = new IDName();
            }
            if (Category == null)
            {
                Category = new IDName();
            }
            if (Grade == null)
            {
                Grade = new IDName();
            }
            if (Circle == null)
            {
                Circle = new IDName();
            }
            if (Zone == null)
            {
                Zone = new IDName();
            }
            if (Location == null)
            {
                Location = new IDName();
            }
            if (Qualification == null)
            {
                Qualification = new IDName();
            }
            if (Certification == null)
            {
                Certification = new IDName();
            }
        }

        /// <summary>
        /// Always succeeds; no lookup is required to have an id.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }
    /// <summary>
    /// Per-size quantity and overhead for one raw-material line. SizeID links it to a size by
    /// string id.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleBOM_SizeWiseSizeDetail
    {

        [DataMember()]

        public string SizeID;



        [DataMember()]

        public double Qty;



        [DataMember()]

        public double Overhead;
    }

    /// <summary>
    /// One raw-material line of a size-wise bill of materials. It holds item, sub-item, unit and
    /// stage lookups, an extra percentage, and one SizeDetail entry per size.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleBOM_SizeWiseDetail
    {

        [DataMember()]

        public string ID;



        [DataMember()]

        public IDName Item;



        [DataMember()]

        public IDName SubItem;



        [DataMember()]

        public IDName Unit;



        [DataMember()]

        public IDName Stage;



        [DataMember()]

        public double ExtraPercentage;



        [DataMember()]

        public List<LANRERIAWebGarStyleBOM_SizeWiseSizeDetail> SizeDetail;



        /// <summary>
        /// Creates the size list and the four lookups. Rows are not revisited by the owner's
        /// SetDefaultValuesAndCleanData, so these members can stay null after deserialization.
        /// </summary>
        public LANRERIAWebGarStyleBOM_SizeWiseDetail()

        {

            SizeDetail = new List<LANRERIAWebGarStyleBOM_SizeWiseSizeDetail>();

            Item = new IDName();

            SubItem = new IDName();

            Unit = new IDName();

            Stage = new IDName();

        }

    }

    /// <summary>
    /// Size-wise bill of materials for a finished item. FinishQty is the finished quantity the
    /// RMDetail lines are given against.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleBOM_SizeWiseInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string FinishItemID;



        [DataMember()]

        public double FinishQty;



        [DataMember()]

        public List<LANRERIAWebGarStyleBOM_SizeWiseDetail> RMDetail;



        public LANRERIAWebGarStyleBOM_SizeWiseInfo()

        {

            RMDetail = new List<LANRERIAWebGarStyleBOM_SizeWiseDetail>();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        /// <summary>
        /// Restores only the RMDetail list; nested SizeDetail lists and lookups inside each line
        /// are left as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {

            if (RMDetail == null)

            {

                RMDetail = new List<LANRERIAWebGarStyleBOM_SizeWiseDetail>();

            }

        }



        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Component reference for a style: a component id and its quantity.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarComponentDetail

    {

        [DataMember()]

        public string ID;



        [DataMember()]

        public double Qty;

    }


    /// <summary>
    /// Maps a style, by StyleID, to its lists of combos, shades and sizes, each held as id-name
    /// pairs.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleVsColor_SizeMappingInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string StyleID;



        [DataMember()]

        public List<IDName> ComboDetail;



        [DataMember()]

        public List<IDName> ShadeDetail;



        [DataMember()]

        public List<IDName> SizeDetail;



        public LANRERIAWebGarStyleVsColor_SizeMappingInfo()

        {

            ComboDetail = new List<IDName>();

            ShadeDetail = new List<IDName>();

            SizeDetail = new List<IDName>();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        /// <summary>
        /// Re-creates each of the three lists separately when null, so an empty payload yields
        /// three empty lists instead of nulls.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {

            if (ComboDetail == null)

            {

                ComboDetail = new List<IDName>();

            }

            if (ShadeDetail == null)

            {

                ShadeDetail = new List<IDName>();

            }

            if (SizeDetail == null)

            {

                SizeDetail = new List<IDName>();

            }

        }



        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// One fabric specification within a garment element. It holds yarn count, blend, knit, GSM and
    /// width as lookups, plus a percentage and a description.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleElementFabricDetail

    {

        [DataMember()]

        public string ID;



        [DataMember()]

        public IDName YarnCount;



        [DataMember()]

        public IDName FabricBlend;



        [DataMember()]

        public IDName Knit;



        [DataMember()]

        public IDName GSM;



        [DataMember()]

        public IDName FabricWidth;



        [DataMember()]

        public double Percentage;



        [DataMember()]

        public string Description;



        public LANRERIAWebGarStyleElementFabricDetail()

        {

            YarnCount = new IDName();

            FabricBlend = new IDName();

            Knit = new IDName();

            GSM = new IDName();

            FabricWidth = new IDName();

        }

    }

    /// <summary>
    /// One garment element with its placement, its element, knit and slit-line types, several loss
    /// and waste figures, and the fabric specifications that make it up. No code in this class
    /// relates the loss figures to each other or totals FabricDetail percentages.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleElementDetail

    {

        [DataMember()]

        public string ID;



        [DataMember()]

        public IDName Element;



        [DataMember()]

        public IDName Placement;



        [DataMember()]

        public LANRERIAGarmentElementType ElementType;



        [DataMember()]

        public LANRERIAGarmentKnitType KnitType;



        [DataMember()]

        public LANRERIAGarmentSlitLine SlitLine;



        [DataMember()]

        public double BigWaste;



        [DataMember()]

        public double ProcessLoss;



        [DataMember()]

        public double PrintLoss;



        [DataMember()]

        public double KnitLoss;



        [DataMember()]

        public double YarnLoss;



        [DataMember()]

        public double ExtraCutting;



        [DataMember()]

        public List<LANRERIAWebGarStyleElementFabricDetail> FabricDetail;



        /// <summary>
        /// Creates the two lookups and the fabric list; the enum fields keep their default value of
        /// zero.
        /// </summary>
        public LANRERIAWebGarStyleElementDetail()

        {

            Element = new IDName();

            Placement = new IDName();

            FabricDetail = new List<LANRERIAWebGarStyleElementFabricDetail>();

        }

    }

    /// <summary>
    /// Fabric element analysis for one style: the style lookup plus its element rows.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleFabricElementAnalysisInfo : TORLANIAWebClass

    {

        [DataMember()]

        public IDName Style;



        [DataMember()]

        public List<LANRERIAWebGarStyleElementDetail> ElementDetail;



        public LANRERIAWebGarStyleFabricElementAnalysisInfo()

        {

            Style = new IDName();

            ElementDetail = new List<LANRERIAWebGarStyleElementDetail>();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        /// <summary>
        /// Restores Style and the ElementDetail list only; elements and their fabric rows are not
        /// normalized.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {

            if (Style == null)

            {

                Style = new IDName();

            }

            if (ElementDetail == null)

            {

                ElementDetail = new List<LANRERIAWebGarStyleElementDetail>();

            }

        }



        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Lists the components of a style, identified by StyleID, with quantities.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarStyleComponentInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string StyleID;



        [DataMember()]

        public List<LANRERIAWebGarComponentDetail> ComponentDetail;



        public LANRERIAWebGarStyleComponentInfo()

        {

            ComponentDetail = new List<LANRERIAWebGarComponentDetail>();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        public void SetDefaultValuesAndCleanData()

        {

            if (ComponentDetail == null)

            {

                ComponentDetail = new List<LANRERIAWebGarComponentDetail>();

            }

        }



        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// One measurement cell: the point of measurement and size it applies to, with actual and
    /// tolerance values kept as strings.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarMeasurementSheetDetail

    {

        [DataMember()]

        public string PointOfMeasurementID;



        [DataMember()]

        public string SizeID;



        [DataMember()]

        public string Actual;



        [DataMember()]

        public string Tolerance;
    }

    /// <summary>
    /// Measurement sheet for a style and garment type, effective from a date held as a string.
    /// Detail holds one entry per measurement point and size.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebGarMeasurementSheetInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string StyleID;



        [DataMember()]

        public string GarmentTypeID;



        [DataMember()]

        public string EffectiveFrom;



        [DataMember()]

        public List<LANRERIAWebGarMeasurementSheetDetail> Detail;



        public LANRERIAWebGarMeasurementSheetInfo()

        {

            Detail = new List<LANRERIAWebGarMeasurementSheetDetail>();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        public void SetDefaultValuesAndCleanData()

        {

            if (Detail == null)

            {

                Detail = new List<LANRERIAWebGarMeasurementSheetDetail>();

            }

        }



        /// <summary>
        /// Always succeeds; StyleID, GarmentTypeID and EffectiveFrom may be empty.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Rate and markdown percentage for one price category, nested under a size row.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebRateSaleSizeWiseSubDetail

    {

        [DataMember()]

        public string PriceCategoryID;



        [DataMember()]

        public double Rate;



        [DataMember()]

        public double MarkdownPer;

    }

    /// <summary>
    /// MRP for one item and size, with per-price-category rates in SubDetail.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebRateSaleSizeWiseDetail

    {

        [DataMember()]

        public string ItemID;



        [DataMember()]

        public string SizeID;



        [DataMember()]

        public double MRP;



        [DataMember()]

        public List<LANRERIAWebRateSaleSizeWiseSubDetail> SubDetail;



        public LANRERIAWebRateSaleSizeWiseDetail()

        {

            SubDetail = new List<LANRERIAWebRateSaleSizeWiseSubDetail>();

        }

    }

    /// <summary>
    /// Size-wise sale rate master. It has a validity window held as strings, filter strings of ids
    /// for items, subgroups, groups, item types and price categories, a CommonInfo header, and the
    /// resulting rate rows.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebRateSaleSizeWiseInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string EffectiveFrom;



        [DataMember()]

        public string ValidUpto;



        [DataMember()]

        public string ItemIDs;



        [DataMember()]

        public string ItemSubGroupIDs;



        [DataMember()]

        public string GroupIDs;



        [DataMember()]

        public string ItemTypeIDs;



        [DataMember()]

        public string PriceCategoryIDs;



        [DataMember()]

        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember()]

        public List<LANRERIAWebRateSaleSizeWiseDetail> Detail;



        /// <summary>
        /// Creates Detail and CommonInfo. Filter strings and dates start as null.
        /// </summary>
        public LANRERIAWebRateSaleSizeWiseInfo()

        {

            Detail = new List<LANRERIAWebRateSaleSizeWiseDetail>();

            CommonInfo = new LANRERIAWebMasterCommonInfo();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        /// <summary>
        /// Null checks run before CommonInfo's own cleanup so that the call below never
        /// dereferences null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {

            if (Detail == null)

            {

                Detail = new List<LANRERIAWebRateSaleSizeWiseDetail>();

            }

            if (CommonInfo == null)

            {

                CommonInfo = new LANRERIAWebMasterCommonInfo();

            }

            this.CommonInfo.SetDefaultValuesAndCleanData();

        }

        /// <summary>
        /// Checks only the header name. EffectiveFrom and ValidUpto are not compared, unlike the
        /// from/to check in the POS kitty master below.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))

            {

                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }

    /// <summary>
    /// Kitty amount assigned to one branch.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebPOSKittyDetail

    {

        [DataMember()]

        public string BranchID;



        [DataMember()]

        public double KittyAmount;

    }

    /// <summary>
    /// POS kitty master. It has a description, a CommonInfo header, a date range held as strings, a
    /// promoted item, GL and SL posting ids, and per-branch kitty amounts.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebPOSKittyMasterInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string Description;

        [DataMember()]

        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember()]

        public string FromDate;

        [DataMember()]

        public string ToDate;

        [DataMember()]

        public string PromotedItemID;

        [DataMember()]

        public string PostingGLID;

        [DataMember()]

        public string PostingSLID;



        [DataMember()]

        public List<LANRERIAWebPOSKittyDetail> Detail;



        public LANRERIAWebPOSKittyMasterInfo()

        {

            CommonInfo = new LANRERIAWebMasterCommonInfo();

            Detail = new List<LANRERIAWebPOSKittyDetail>();

        }



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }

        /// <summary>
        /// Unlike the payment plan, CommonInfo is cleaned before Detail is restored. The order does
        /// not matter here because the two steps touch separate members.
        /// </summary>
        public void SetDefaultValuesAndCleanData()

        {

            if (CommonInfo == null)

            {

                CommonInfo = new LANRERIAWebMasterCommonInfo();

            }

            CommonInfo.SetDefaultValuesAndCleanData();

            if (Detail == null)

            {

                Detail = new List<LANRERIAWebPOSKittyDetail>();

            }

        }

        /// <summary>
        /// Runs three checks in order and returns at the first failure. The header name must be
        /// non-blank, FromDate must fall before ToDate, and PromotedItemID must be a valid GUID.
        /// Branch rows and posting ids are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            if (string.IsNullOrWhiteSpace(CommonInfo.Name))

            {

                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            }

            // Uses >=, so equal dates are rejected: a range with both dates on the same day fails
            // with the From_Date_Cannot_be_Greater_or_Equal_Todate sub-code. The message text
            // comes from a resource lookup by key, not a literal.
            if (LANRERIAConvert.ToDateTimeFromString(FromDate) >= LANRERIAConvert.ToDateTimeFromString(ToDate))

            {

                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgFromDateCanNotBeGreaterOrEqualToTodate", StringType.Message.ToString()), LANRERIASubErrorCode.From_Date_Cannot_be_Greater_or_Equal_Todate);

            }

            // An empty or malformed id fails here, and the message treats both cases as a blank
            // promoted item.
            if (!LANRERIAValidateData.IsValidGUID(PromotedItemID))

            {

                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Promoted Item cannot be left blank", LANRERIASubErrorCode.Promoted_Item_Cannot_be_Left_Blank);

            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }



        /// <summary>
        /// Delegates to CommonInfo, as in the payment plan.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()

        {

            return this.CommonInfo.InputFor_GetMasterNumber();

        }



        /// <summary>
        /// Same shape as the payment plan's authorization input, except that the project id is
        /// always sent empty because this master has no Project member.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()

        {

            var obj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 }; return obj;

        }

    }



    /// <summary>
    /// Key ratio master with an id, name, alias, a ratio type id and a calculation string. It has
    /// no nested objects and never fails validation; even a blank Name passes.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebKeyRatioMasterInfo : TORLANIAWebClass

    {

        [DataMember()]

        public string ID;



        [DataMember()]

        public string Name;



        [DataMember()]

        public string Alias;

        [DataMember()]

        public string KeyRatioTypeID;



        [DataMember()]

        public string Calculation;



        public Dictionary<LANRERIAControlNames, string> GetControlValues()

        {

            return null;

        }



        public void SetDefaultValuesAndCleanData()

        {

        }



        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)

        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }

    }

    /// <summary>
    /// Bundles a GL mapping filter with the list of mapping records it selects, so both travel in
    /// one payload.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebSPGLMappingInfoWithFilter

    {

        [DataMember()]

        public LANRERIAWebSPGLMappingFilter Filter;



        [DataMember()]

        public List<LANRERIAWebSPGLMappingInfo> info_list;



        /// <summary>
        /// Creates both members. After deserialization either can be null, because this class has
        /// no SetDefaultValuesAndCleanData.
        /// </summary>
        public LANRERIAWebSPGLMappingInfoWithFilter()

        {

            Filter = new LANRERIAWebSPGLMappingFilter();

            info_list = new List<LANRERIAWebSPGLMappingInfo>();

        }



    }



    /// <summary>
    /// Filter for GL mappings by mapping type and item level, with id strings for masters, item
    /// groups, subgroups and items. Plural names mark fields that carry several ids in one string.
    /// </summary>
    [DataContract()]

    public class LANRERIAWebSPGLMappingFilter

    {

        [DataMember()]

        public FCAGLMappingTypes GLMappingType;

        [DataMember()]

        public LANRERIAItemLevel ItemLevel;

        [DataMember()]

        public string MasterIDs;

        [DataMember()]

        public string ItemGroupIDs;

        [DataMember()]

        public string ItemSubGroupIDs;

        [DataMember()]

        public string ItemIDs;

    }
}
