using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde
{
    /// <summary>
    /// Finishes a task of the MDE queue.
    /// </summary>
    [DataContract]
    public class FinishQueueMdeTaskRequest : ServiceRequest
    {
        [DataMember]
        public long? TaskInx { get; set; }
    }
}
