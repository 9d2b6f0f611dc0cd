using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the open production lines of an assembly order.
    /// </summary>
    [DataContract]
    public class GetAssemblyOrderProductionLinesRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderInx { get; set; }
    }
}
