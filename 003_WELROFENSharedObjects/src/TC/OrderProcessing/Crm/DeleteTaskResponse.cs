/*
 * Reply to a task delete; IsDeleted reports whether the task was removed, false by default.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class DeleteTaskResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
