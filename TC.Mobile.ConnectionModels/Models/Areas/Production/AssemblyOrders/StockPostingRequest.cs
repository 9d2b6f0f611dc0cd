using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Posts the stock of a production position.
    /// </summary>
    [DataContract]
    public class StockPostingRequest : ServiceRequest
    {
        [DataMember]
        public long? Faposinx { get; set; }

        [DataMember]
        public bool OnlyProductionPosting { get; set; }
    }
}
