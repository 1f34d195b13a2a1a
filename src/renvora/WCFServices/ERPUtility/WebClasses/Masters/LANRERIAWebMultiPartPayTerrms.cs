/*
 * Groups five parts of a multi-part payment term: Advance, RetentionPAC, RetentionFAC, Progressive
 * and RetentionOthers. Each part is a detail carrying a pay percentage, credit days and retention
 * due days. The constructor creates all five parts. SetDefaultValuesAndCleanData recreates any
 * part that deserialization left null and then cleans each one, so afterwards every part can be
 * read without null checks. IsValid returns success without looking at the parts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMultiPartPayTerrms: TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMultiPartPayTerrmsDetail Advance;
        [DataMember]
        public LANRERIAWebMultiPartPayTerrmsDetail RetentionPAC;
        [DataMember]
        public LANRERIAWebMultiPartPayTerrmsDetail RetentionFAC;
        [DataMember]
        public LANRERIAWebMultiPartPayTerrmsDetail Progressive;
        [DataMember]
        public LANRERIAWebMultiPartPayTerrmsDetail RetentionOthers;
        public LANRERIAWebMultiPartPayTerrms()
        {
            Advance = new LANRERIAWebMultiPartPayTerrmsDetail();
            RetentionPAC = new LANRERIAWebMultiPartPayTerrmsDetail();
            RetentionFAC = new LANRERIAWebMultiPartPayTerrmsDetail();
            Progressive = new LANRERIAWebMultiPartPayTerrmsDetail();
            RetentionOthers = new LANRERIAWebMultiPartPayTerrmsDetail();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Each part goes through the same two steps, a null replacement followed by its own
        /// cleaning call. The parts share no state, so the order Advance, RetentionPAC,
        /// RetentionFAC, Progressive, RetentionOthers has no effect on the result.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if(Advance==null)
            {
                Advance = new LANRERIAWebMultiPartPayTerrmsDetail();
            }
            Advance.SetDefaultValuesAndCleanData();

            if (RetentionPAC == null)
            {
                RetentionPAC = new LANRERIAWebMultiPartPayTerrmsDetail();
            }
            RetentionPAC.SetDefaultValuesAndCleanData();

            if (RetentionFAC == null)
            {
                RetentionFAC = new LANRERIAWebMultiPartPayTerrmsDetail();
            }
            RetentionFAC.SetDefaultValuesAndCleanData();

            if (Progressive == null)
            {
                Progressive = new LANRERIAWebMultiPartPayTerrmsDetail();
            }
            Progressive.SetDefaultValuesAndCleanData();

            if (RetentionOthers == null)
            {
                RetentionOthers = new LANRERIAWebMultiPartPayTerrmsDetail();
            }
            RetentionOthers.SetDefaultValuesAndCleanData();
        }
        /// <summary>
        /// master_type is not read and the parts' own IsValid methods are not called, so any
        /// percentages, including ones that do not add up to 100, are accepted.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
