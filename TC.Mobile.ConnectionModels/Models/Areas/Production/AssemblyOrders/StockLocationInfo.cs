using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A stock and stock location given by name.
    /// </summary>
    [DataContract]
    public class StockLocationInfo
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }
    }
}
