/*
 * Response data contract reporting a single IsDeleted flag for the whole batch rather than one per
 * identifier.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class ClearSearchIndicesResponse : ServiceResponse {
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
