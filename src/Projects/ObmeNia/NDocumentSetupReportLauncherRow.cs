/*
 * Describes a report launch target: a named row pointing at a target object, report and view, plus
 * the controls to fill along with their value types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANDocumentSetupReportLauncherRow
    {

        [DataMember()]
        public string Name;

        [DataMember()]
        public LANRERIAMenuMaster TargetObject;

        [DataMember()]
        public string TargetObjectName;

        [DataMember()]
        public IDName TargetReport;

        [DataMember()]
        public IDName TargetView;

        [DataMember()]
        public List<TargetControlInfo> TargetControls;

        /// <summary>
        /// The report and view start as empty ID/name pairs and the control list starts empty, so
        /// rows can be filled without null checks.
        /// </summary>
        public FCANDocumentSetupReportLauncherRow()
        {
            TargetReport = new IDName();
            TargetView = new IDName();

            TargetControls = new List<TargetControlInfo>();
        }

        [DataContract()]
        public class TargetControlInfo
        {
            [DataMember()]
            public string Name;

            [DataMember()]
            public LANRERIAReportLauncherValueType ValueType;

            /// <summary>
            /// No parameterless constructor is defined, so both fields must be given.
            /// </summary>
            public TargetControlInfo (string _Name, LANRERIAReportLauncherValueType _ValueType)
            {
                this.Name = _Name;
                this.ValueType = _ValueType;
            }
        }
    }
}
