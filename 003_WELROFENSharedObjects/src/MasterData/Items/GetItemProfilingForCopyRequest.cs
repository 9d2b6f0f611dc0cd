/*
 * Request contract for reading an item's profiling for copying, narrowed by search category, with
 * a WithCopyOption flag passed to the service.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemProfilingForCopyRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string SearchCategory { get; set; }

        [DataMember]
        public bool WithCopyOption { get; set; }
    }
}
