using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The production position, or the additional consumption items to choose from.
    /// </summary>
    [DataContract]
    public class AddProductionConsumptionResponse : ServiceResponse
    {
        [DataMember]
        public long? ProductionPosInx { get; set; }

        [DataMember]
        public bool IsAssemblyOrderFinished { get; set; }

        [DataMember]
        public List<AdditionalConsumptionItem> AdditionalConsumptionItems { get; set; }
    }
}
