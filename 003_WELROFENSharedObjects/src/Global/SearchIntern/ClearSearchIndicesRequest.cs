/*
 * Request data contract carrying a sequence of object-typed identifiers, the plural form of
 * ClearSearchIndexRequest.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class ClearSearchIndicesRequest : SearchInternRequest {
        [DataMember]
        public IEnumerable<object> Identifiers { get; set; }
    }
}
