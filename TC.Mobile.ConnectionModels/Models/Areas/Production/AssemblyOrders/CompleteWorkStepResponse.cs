using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Whether the work step was completed.
    /// </summary>
    [DataContract]
    public class CompleteWorkStepResponse : ServiceResponse
    {
        [DataMember]
        public bool WorkStepCompleted { get; set; }
    }
}
