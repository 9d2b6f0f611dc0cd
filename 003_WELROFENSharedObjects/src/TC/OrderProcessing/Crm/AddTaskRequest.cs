/*
 * Request to add one task, described entirely by a single TaskInfo object.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.OrderProcessing.Crm;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddTaskRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public TaskInfo TaskInfo { get; set; }
    }
}
