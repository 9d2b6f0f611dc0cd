/*
 * Request carrying a list of DocumentKey entries to be added or updated in one call.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class AddOrUpdateDocumentKeywordsRequest : ServiceRequest
    {
        [DataMember()]
        public List<DocumentKey> DocumentKeys { get; set; }
    }
}
