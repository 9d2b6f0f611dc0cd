using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for a position of an assembly order.
    /// </summary>
    [DataContract]
    public class GetWorkStepItemRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }
    }
}
