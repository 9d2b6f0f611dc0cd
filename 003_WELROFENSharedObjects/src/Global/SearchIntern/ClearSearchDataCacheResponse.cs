/*
 * Response data contract reporting one Boolean IsCleared flag, which is false when never set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SearchIntern
{
    [DataContract]
    public class ClearSearchDataCacheResponse : ServiceResponse
    {
        [DataMember]
        public bool IsCleared { get; set; }
    }
}
