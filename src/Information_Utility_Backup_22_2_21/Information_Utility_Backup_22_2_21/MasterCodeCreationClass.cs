/*
 * Defines the item master record as a class of public data-member fields covering identity, units,
 * rates, ledger references, tracking flags and an image, plus the empty type listed in fl_names.
 * The constructor creates only some of the nested members, so callers set the scalar fields and
 * fill the lists it prepares before handing the object to a serializer.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    /// <summary>
    /// A plain field holder with no validation: numeric fields start at 0, bool fields at false and
    /// string fields at null until a caller sets them.
    /// </summary>
    public class AbIItemMaster
    {

        [DataMember]
        public string id;

        [DataMember]
        public string name;

        [DataMember]
        public string barcode;

        [DataMember]
        public List<AbIFLName> fl_names;

        [DataMember]
        public List<ABMappingCode> mapping_codes;

        [DataMember]
        public string item_group_id;

        [DataMember]
        public string item_category_id;

        [DataMember]
        public int type;

        [DataMember]
        public int item_mode;

        [DataMember]
        public ABMasterCodeConfig code_config;

        [DataMember]
        public bool inactive;

        [DataMember]
        public bool separate_pack_unit;
	
        [DataMember(IsRequired=false)]
        public bool gst_input_not_applicable;

        [DataMember(IsRequired = false)]
        public bool sub_item_applicable;

        [DataMember]
        public string stock_unit_id;

        [DataMember]
        public string pack_unit_id;

        /// <summary>
        /// Stored as given; nothing here checks it for zero or ties it to stock_unit_id and
        /// pack_unit_id.
        /// </summary>
        [DataMember]
        public double stock_vs_pack;

        [DataMember(IsRequired = false)]
        public double rate_per;

        [DataMember]
        public int procurement;

        [DataMember]
        public string gst_classification_id;

        [DataMember]
        public string sales_description;

        [DataMember]
        public double sales_rate;

        [DataMember]
        public double sales_misc_1;

        [DataMember]
        public double sales_misc_2;

        [DataMember]
        public double sales_misc_3;

        [DataMember]
        public string sales_gl_id;

        [DataMember]
        public string purchase_description;

        [DataMember]
        public double purchase_rate;
        [DataMember]
        public double purchase_misc_1;

        [DataMember]
        public double purchase_misc_2;

        [DataMember]
        public double purchase_misc_3;

        [DataMember]
        public string purchase_gl_id;

        [DataMember]
        public double minimum_level;

        [DataMember]
        public string inventory_gl_id;

        [DataMember]
        public bool batch_wise_inventory;

        [DataMember]
        public bool batch_wise_rate;

        [DataMember]
        public bool serial_tracking;

        [DataMember]
        public bool predefined;

        [DataMember]
        public List<string> udf_list;

        [DataMember]
        public bool ask_udf_in_document;

        [DataMember]
        public List<ABBundle> bundles;

        [DataMember]
        public string depreciation_gl_id;

        [DataMember(IsRequired = false)]
        public string fca_622_id;

        [DataMember(IsRequired = false)]
        public string fca_mdb_id;

        [DataMember(IsRequired = false)]
        public string tally_id;

        /// <summary>
        /// The bytes are held as they are given, and the constructor does not create the array, so
        /// it is null when no image is set.
        /// </summary>
        [DataMember]
        public byte[] item_image;
        /// <summary>
        /// Creates only udf_list, fl_names and code_config; mapping_codes, bundles and item_image
        /// stay null, so code that adds to those lists must create them first.
        /// </summary>
        public AbIItemMaster()
        {
            udf_list = new List<string>();
            fl_names = new List<AbIFLName>();
            code_config = new ABMasterCodeConfig();
        }
    }

    /// <summary>
    /// Has no members, so an entry in fl_names carries no data of its own.
    /// </summary>
    public class AbIFLName
    {
    }
}
