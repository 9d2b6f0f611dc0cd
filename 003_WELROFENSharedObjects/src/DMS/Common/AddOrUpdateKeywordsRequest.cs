/*
 * Request carrying a list of Keyword objects to be added or updated in one call.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class AddOrUpdateKeywordsRequest : ServiceRequest
    {
        [DataMember()]
        public List<Keyword> Keywords { get; set; }
    }
}
