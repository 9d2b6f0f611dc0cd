using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde
{
    /// <summary>
    /// Asks for the next task of the MDE queue.
    /// </summary>
    [DataContract]
    public class GetNextTaskFromQueueMdeRequest : ServiceRequest
    {
        [DataMember]
        public string QueueName { get; set; }
    }
}
