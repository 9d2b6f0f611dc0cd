/*
 * Response data contract with one Boolean IsCreated flag and no other members; the flag is false
 * when unset.
 */
using System.Runtime.Serialization;
using WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SearchIntern {
    [DataContract]
    public class CreateSearchIndicesCompressedResponse : ServiceResponse {
        [DataMember]
        public bool IsCreated { get; set; }
    }
}
