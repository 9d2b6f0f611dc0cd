/*
 * Reply listing baskets, each a DTO.Basket with a basket number and a customer number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Baskets of a customer.
    /// </summary>
    [DataContract]
    public class GetBasketsResponse : ServiceResponse
    {
        /// <summary>
        /// The DTO prefix avoids the clash with the Basket namespace.
        /// </summary>
        [DataMember]
        public List<DTO.Basket> Baskets { get; set; }
    }
}
