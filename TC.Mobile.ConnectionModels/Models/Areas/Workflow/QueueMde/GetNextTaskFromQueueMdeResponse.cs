/*
 * Reply to a next-task request: the task's index and data, beside the inherited status and
 * messages.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde
{
    /// <summary>
    /// The next task, or none.
    /// </summary>
    [DataContract]
    public class GetNextTaskFromQueueMdeResponse : ServiceResponse
    {
        /// <summary>
        /// Same type as TaskInx of FinishQueueMdeTaskRequest.
        /// </summary>
        [DataMember]
        public long? TaskInx { get; set; }

        [DataMember]
        public string TaskData { get; set; }
    }
}
