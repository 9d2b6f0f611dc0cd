using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the current work step of an assembly order.
    /// </summary>
    [DataContract]
    public class GetCurrentWorkStepPositionRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderInx { get; set; }
    }
}
