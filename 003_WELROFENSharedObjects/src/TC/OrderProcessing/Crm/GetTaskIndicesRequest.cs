/*
 * Request for the indexes of the tasks that belong to the process with the given ProcessIndex.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetTaskIndicesRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public long ProcessIndex { get; set; }
    }
}
