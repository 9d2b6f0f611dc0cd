using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Completes the assembly order of a work step.
    /// </summary>
    [DataContract]
    public class CompleteOrderRequest : ServiceRequest
    {
        [DataMember]
        public long AssemblyOrderPositionInx { get; set; }
    }
}
