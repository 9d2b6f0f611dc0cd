/*
 * Data contracts for listing a customer's gift cards: the request carries a customer number and
 * the response a list of GiftCard entries, each a card number with an amount.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GiftCard
    {
        [DataMember]
        public string GiftCardNumber { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
    }

    [DataContract]
    public class GetCustomerGiftCardsRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }
    }

    [DataContract]
    public class GetCustomerGiftCardsResponse : Response
    {
        [DataMember]
        public List<GiftCard> CustomerGiftCards { get; set; }
    }
}
