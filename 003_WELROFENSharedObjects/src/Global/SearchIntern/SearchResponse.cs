/*
 * Response data contract returning SearchTypeResult items; the KnownType list on that base class
 * lets each listed subclass travel through this property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class SearchResponse : ServiceResponse {
        [DataMember]
        public IEnumerable<SearchTypeResult> Results { get; set; }
    }
}
