/*
 * Reply holding one basket with its header, its lines and the customer, the customer type coming
 * from the customer DTO namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// A basket with its items and customer.
    /// </summary>
    [DataContract]
    public class GetBasketResponse : ServiceResponse
    {
        /// <summary>
        /// Qualified as DTO.Basket because the enclosing namespace is itself named Basket, so a
        /// bare Basket would name the namespace.
        /// </summary>
        [DataMember]
        public DTO.Basket Basket { get; set; }

        [DataMember]
        public List<BasketItem> Items { get; set; }

        [DataMember]
        public Customer Customer { get; set; }
    }
}
