/*
 * Data contracts for creating a gift card for an order item and for fetching its printout. The
 * create request names the order item by index and ID and carries the settings for the generated
 * number: an optional length and which character classes it may use; the response returns the
 * number. The printout request adds an order number and a layout name and gets raw bytes back.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class CreateGiftCardRequest : ServiceRequest
    {
        [DataMember]
        public Int64 OrderItemIndex { get; set; }
        [DataMember]
        public Guid OrderItemID { get; set; }
        [DataMember]
        public Int32? NumberLength { get; set; }
        [DataMember]
        public Boolean NumberUseDigits { get; set; }
        [DataMember]
        public Boolean NumberUseLowerCase { get; set; }
        [DataMember]
        public Boolean NumberUseUpperCase { get; set; }
        [DataMember]
        public Boolean NumberUseSpecialCharacters { get; set; }
    }

    [DataContract]
    public class CreateGiftCardResponse : Response
    {
        [DataMember]
        public String GiftCardNumber { get; set; }
    }

    [DataContract]
    public class GetGiftCardPrintoutRequest : ServiceRequest
    {
        [DataMember]
        public Int64 OrderNumber { get; set; }
        [DataMember]
        public Int64 OrderItemIndex { get; set; }
        [DataMember]
        public Guid OrderItemID { get; set; }
        [DataMember]
        public String Layout { get; set; }
    }

    [DataContract]
    public class GetGiftCardPrintoutResponse : Response
    {
        [DataMember]
        public byte[] Data { get; set; }
    }
}
