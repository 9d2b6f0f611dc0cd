using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Cancels the stock posting of a position.
    /// </summary>
    [DataContract]
    public class CancelStockPostingRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }
    }
}
