/*
 * Carries the specification form set up for one operation: a list of input-control definitions and
 * a list of rules that set a child control's state when a parent combo holds a given value. The
 * master class creates both lists in its constructor and again in SetDefaultValuesAndCleanData
 * when they arrive null, and its IsValid accepts any content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region _OperationSpecificationMaster

    /// <summary>
    /// Defines one input control: its group and label, input kind, length and decimal limits, the
    /// master list or combo items it takes choices from, and how many columns it spans.
    /// </summary>
    [DataContract]
    public class LANRERIAWebOperationSpecificationControlDetail
    {
        [DataMember]
        public string Group;

        [DataMember]
        public string Description;

        [DataMember]
        public string Name;

        [DataMember]
        public LANRERIAOperSpecInputType InputType;

        [DataMember]
        public int MaxLength;

        [DataMember]
        public int DecimalPoints;

        [DataMember]
        public LANRERIAMasterListType ListType;

        [DataMember]
        public string ComboItems;

        [DataMember]
        public int ColSpan;

        public LANRERIAWebOperationSpecificationControlDetail()
        {

        }
    }

    /// <summary>
    /// Links a parent combo to a child control: when ParentCombo takes Value, ChildControl is put
    /// into ControlState.
    /// </summary>
    [DataContract]
    public class LANRERIAWebOperationSpecificationDependancyDetail
    {
        [DataMember]
        public string ParentCombo;

        [DataMember]
        public string Value;

        [DataMember]
        public string ChildControl;

        [DataMember]
        public LANRERIAControlState ControlState;

        public LANRERIAWebOperationSpecificationDependancyDetail()
        {

        }
    }

    [DataContract]
    public class LANRERIAWebOperationSpecificationMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string OperationID;

        [DataMember]
        public List<LANRERIAWebOperationSpecificationControlDetail> ControlDetail;

        [DataMember]
        public List<LANRERIAWebOperationSpecificationDependancyDetail> DependancyDetail;

        public LANRERIAWebOperationSpecificationMasterInfo()
        {
            ControlDetail = new List<LANRERIAWebOperationSpecificationControlDetail>();
            DependancyDetail = new List<LANRERIAWebOperationSpecificationDependancyDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only replaces null lists; entries inside them are not checked or cleaned, and there is
        /// no CommonInfo to normalise here.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ControlDetail == null) { ControlDetail = new List<LANRERIAWebOperationSpecificationControlDetail>(); }
            if (DependancyDetail == null) { DependancyDetail = new List<LANRERIAWebOperationSpecificationDependancyDetail>(); }
        }

        /// <summary>
        /// Returns success for every instance, so empty lists or a blank OperationID pass.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
