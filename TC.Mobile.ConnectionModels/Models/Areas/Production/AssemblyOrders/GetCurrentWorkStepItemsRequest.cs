using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the items of a work step.
    /// </summary>
    [DataContract]
    public class GetCurrentWorkStepItemsRequest : ServiceRequest
    {
        [DataMember]
        public long? WorkStepInx { get; set; }

        [DataMember]
        public bool WantConsumptionItems { get; set; }

        [DataMember]
        public long? ProductionLineInx { get; set; }
    }
}
