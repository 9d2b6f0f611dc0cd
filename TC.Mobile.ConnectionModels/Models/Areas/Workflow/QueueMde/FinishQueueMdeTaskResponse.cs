using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde
{
    /// <summary>
    /// Result of finishing the task.
    /// </summary>
    [DataContract]
    public class FinishQueueMdeTaskResponse : ServiceResponse
    {
    }
}
