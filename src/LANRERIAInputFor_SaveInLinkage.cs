/*
 * Input for saving line linkage: voucher id, type, branch, division and date, the service in/out
 * type, the parent document type and one linkage record per line.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    public class LANRERIAInputFor_SaveInLinkage
    {
        public string VID;
        public LANRERIAMenuMaster VType;
        public string BranchID;
        public string DivisionID;
        public LANRERIAServiceInOutType ServiceInOutType;
        public string VDate;
        public LANRERIAMenuMaster ParentDocumentOnUI;
        public List<LANRERIAInputFor_SaveInLinkageDetail> Detail;
    }
}
