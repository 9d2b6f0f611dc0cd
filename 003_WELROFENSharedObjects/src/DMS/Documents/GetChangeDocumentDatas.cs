/*
 * Contract for fetching change-document data: the request has no members of its own, and the
 * response returns a list of ChangeDocumentData entries.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    public class GetChangeDocumentDatasRequest : ServiceRequest
    {
    }

    public class GetChangeDocumentDatasResponse : ServiceResponse
    {
        [DataMember]
        public List<ChangeDocumentData> ChangeDocumentDatas
        {
            get;
            set;
        }
    }
}
