/*
 * Request data contract carrying one search Term string, the same shape as SearchRequest.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class SearchObjectRequest : SearchInternRequest {
        [DataMember]
        public String Term { get; set; }
    }
}
