/*
 * Describes grid and list column layouts for the web client.
 * LANRERIAWebDataGridViewConfigurationInfo is a per-column grid setting with group, band, caption,
 * type, width, sequence, alignment, edit and freeze flags, and decimal digits. Its setup methods
 * do nothing or return fixed results. LANRERIAWebListViewConfigurationColumnDetail is a lighter
 * column description for list views, with no base class and no methods.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDataGridViewConfigurationInfo : TORLANIAWebClass
    {
        [DataMember]
        public FCAUIGridGroup GridGroupType;

        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string BandName;

        [DataMember]
        public string Caption;

        [DataMember]
        public LANRERIAWebGridColumnType ColumnType;

        /// <summary>
        /// Width, Sequence and DecimalDigit are plain ints that start at 0 when not supplied.
        /// </summary>
        [DataMember]
        public int Width;

        [DataMember]
        public int Sequence;

        [DataMember]
        public bool IsPercentage;

        [DataMember]
        public LANRERIAColumnAlignment Alignment;

        [DataMember]
        public bool Editable;

        [DataMember]
        public bool IsFreezed;

        [DataMember]
        public LANRERIAWebGridSubColumnType SubColumnType;

        [DataMember]
        public int DecimalDigit;

        public LANRERIAWebDataGridViewConfigurationInfo()
        {
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
    [DataContract]
    public class LANRERIAWebListViewConfigurationColumnDetail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string Caption;

        [DataMember]
        public int Width;

        [DataMember]
        public LANRERIAColumnAlignment Alignment;

        [DataMember]
        public LANRERIAWebGridColumnType ColumnType;

        /// <summary>
        /// Named Decimal but typed LANRERIAWebGridSubColumnType, the enum the grid type stores in
        /// SubColumnType, so it holds a sub-column type value rather than a digit count.
        /// </summary>
        [DataMember]
        public LANRERIAWebGridSubColumnType Decimal;

        /// <summary>
        /// RowStatus has no counterpart in the grid configuration type, so it is not carried across
        /// when moving between the two column types.
        /// </summary>
        [DataMember]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebListViewConfigurationColumnDetail()
        {
        }
    }
}
