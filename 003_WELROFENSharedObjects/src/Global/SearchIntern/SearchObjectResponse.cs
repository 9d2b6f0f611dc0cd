/*
 * Response data contract returning Results as a sequence of plain objects, unlike SearchResponse,
 * whose results are typed as SearchTypeResult.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class SearchObjectResponse : ServiceResponse {
        [DataMember]
        public IEnumerable<Object> Results { get; set; }
    }
}
