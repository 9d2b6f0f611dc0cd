/*
 * Response contract for the profiling copy, adding only a Success flag to ServiceResponse.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class CopyItemProfilingResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
