/*
 * Response data contract reporting one Boolean IsDeleted flag, which is false by default.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class ClearSearchIndexResponse : ServiceResponse {
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
