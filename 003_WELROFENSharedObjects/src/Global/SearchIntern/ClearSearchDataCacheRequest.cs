/*
 * Request data contract that adds no members to SearchInternRequest.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.SearchIntern
{
    [DataContract]
    public class ClearSearchDataCacheRequest : SearchInternRequest
    {
    }
}
