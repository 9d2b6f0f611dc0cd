/*
 * Request message to redeem a customer's bonus points, identified by CustomerNumber and OUNumber.
 * The Number settings combine an optional length with four flags for digits, lower case, upper
 * case and special characters. A further flag, AddGiftcardItemVAT, travels with the request.
 */
using CyleDor.Common;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class RedeemCustomerBonusPointsRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the length unset.
        /// </summary>
        [DataMember]
        public int? NumberLength { get; set; }

        [DataMember]
        public bool NumberUseDigits { get; set; }

        [DataMember]
        public bool NumberUseLowerCase { get; set; }

        [DataMember]
        public bool NumberUseUpperCase { get; set; }

        [DataMember]
        public bool NumberUseSpecialCharacters { get; set; }

        [DataMember]
        public bool AddGiftcardItemVAT { get; set; }

        [DataMember]
        public long OUNumber { get; set; }
    }
}
