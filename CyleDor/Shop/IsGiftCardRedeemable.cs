/*
 * Data contracts for gift card redemption. IsGiftCardRedeemable checks a card number against an
 * amount, RedeemGiftCard redeems an amount and carries a GiftCardReference, and CancelGiftCard
 * identifies what to cancel only by such a reference. The first two responses echo the card number
 * and amount and add the available amount and a RedeemGiftCardStatus; the cancel response returns
 * only a CancelGiftCardStatus.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class IsGiftCardRedeemableRequest : ServiceRequest
    {
        [DataMember]
        public String GiftCardNumber { get; set; }
        [DataMember]
        public Decimal Amount { get; set; }
    }

    [DataContract]
    public class IsGiftCardRedeemableResponse : Response
    {
        [DataMember]
        public String GiftCardNumber { get; set; }

        [DataMember]
        public Decimal Amount { get; set; }

        [DataMember]
        public Decimal AvailableAmount { get; set; }

        [DataMember]
        public RedeemGiftCardStatus RedeemStatus { get; set; }
    }

    [DataContract]
    public class RedeemGiftCardRequest : ServiceRequest
    {
        [DataMember]
        public String GiftCardNumber { get; set; }
        [DataMember]
        public Decimal Amount { get; set; }
        [DataMember]
        public String GiftCardReference { get; set; }
    }

    [DataContract]
    public class RedeemGiftCardResponse : Response
    {
        [DataMember]
        public String GiftCardNumber { get; set; }

        [DataMember]
        public Decimal Amount { get; set; }

        [DataMember]
        public Decimal AvailableAmount { get; set; }

        [DataMember]
        public RedeemGiftCardStatus RedeemStatus { get; set; }
    }

    [DataContract]
    public class CancelGiftCardRequest : ServiceRequest
    {
        [DataMember]
        public String GiftCardReference { get; set; }
    }

    [DataContract]
    public class CancelGiftCardResponse : Response
    {
        [DataMember]
        public CancelGiftCardStatus CancelStatus { get; set; }
    }
}
