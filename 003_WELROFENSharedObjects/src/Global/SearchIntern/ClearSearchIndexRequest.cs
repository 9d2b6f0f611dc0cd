/*
 * Request data contract carrying one Identifier typed as object, so its type is not fixed here.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class ClearSearchIndexRequest : SearchInternRequest {
        [DataMember]
        public object Identifier { get; set; }
    }
}
