using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Assigns a lot to a consumption position and posts its stock.
    /// </summary>
    [DataContract]
    public class AssignLotToWorkStepItemAndDoStockPostingRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
