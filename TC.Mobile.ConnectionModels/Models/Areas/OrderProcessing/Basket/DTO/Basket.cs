using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO
{
    /// <summary>
    /// A basket of a customer.
    /// </summary>
    [DataContract]
    public class Basket
    {
        [DataMember]
        public long? BasketNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
