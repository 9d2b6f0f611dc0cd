/*
 * Requests profiling criteria by an optional task index and a task category string; either may be
 * left unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCrmTaskProfilingRequest : ServiceRequest
    {
        [DataMember]
        public long? TaskIndex { get; set; }

        [DataMember]
        public string TaskCategory { get; set; }
    }
}
