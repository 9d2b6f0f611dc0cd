/*
 * Request data contract that adds one search Term string to SearchInternRequest.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class SearchRequest : SearchInternRequest {
        [DataMember]
        public String Term { get; set; }
    }
}
