/*
 * Holds one user's settings within a document setup. These are the user, yes/no switches over what
 * they may change, extra item and extra quantity options, the allowed rate deviation, dashboard
 * alerts, and RMConsumption values.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANDocumentSetupUserRow
    {
        [DataMember()]
        public IDName User;

        [DataMember()]
        public LANRERIAAdditionalItemOption AllowExtraItem;

        [DataMember()]
        public LANRERIAUserWise_AllowedExtraQty ExtraQtyOption;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeItemAttribute;

        [DataMember()]
        public LANRERIAYesNo AllowToChangePostingGL;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeTax;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeRate;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeBillCharges;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeItemCharges;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeAttributeTotalQty;

        [DataMember()]
        public LANRERIAYesNo AllowToChangeUIControlValidation;

        [DataMember()]
        public LANRERIAYesNo AllowDataTransfer;

        [DataMember()]
        public LANRERIAYesNo AllowNarrationConfiguration;

        [DataMember()]
        public LANRERIAYesNo AllowFinancialReposting;

        [DataMember()]
        public LANRERIAYesNo AllowZeroItemRate;

        [DataMember()]
        public LANRERIARateDeviation RateDeviationAllowed;

        [DataMember()]
        public LANRERIAYesNo DashboardAlertForNew;

        [DataMember()]
        public LANRERIAYesNo DashboardAlertForEdit;


        /// <summary>
        /// This numeric amount is kept alongside ExtraQtyOption, and the two are set independently
        /// here.
        /// </summary>
        [DataMember()]
        public double ExtraQtyAllowed;

        [DataMember()]
        public LANRERIAYesNo RMConsumptionAdditionalItem;

        /// <summary>
        /// The positive and negative variances are separate doubles, and no range or sign is
        /// enforced here.
        /// </summary>
        [DataMember()]
        public double RMConsumptionQtyPositiveVariance;

        [DataMember()]
        public double RMConsumptionQtyNegativeVariance;
        

        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FCANDocumentSetupUserRow()
        {
            // Only User is created. Every enum field starts at underlying value 0 and the doubles
            // start at 0.
            User = new IDName();
        }
    }
}
