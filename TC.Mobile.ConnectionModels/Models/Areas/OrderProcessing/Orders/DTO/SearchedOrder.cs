using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders.DTO
{
    /// <summary>
    /// An order found by a search.
    /// </summary>
    [DataContract]
    public class SearchedOrder
    {
        [DataMember]
        public long? OrderNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
