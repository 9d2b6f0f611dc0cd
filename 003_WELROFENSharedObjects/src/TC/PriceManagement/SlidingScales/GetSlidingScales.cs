/*
 * Request and response for querying sliding scales. The request can filter by code, a where
 * string, customer, item, promotion, customer discount group and a validity range. Three flags
 * restrict results to expired, valid or future prices. The response returns a byte-array payload.
 */
using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SlidingScales
{
    [DataContract()]
    public class GetSlidingScalesRequest : ServiceRequest
    {
        [DataMember()]
        public int? Code { get; set; }

        /// <summary>
        /// A where string carried as-is, separate from the typed filters.
        /// </summary>
        [DataMember()]
        public string SqlWhere { get; set; }

        [DataMember()]
        public double? CustomerNumber { get; set; }

        [DataMember()]
        public string ItemNumber { get; set; }

        [DataMember()]
        public string PromotionName { get; set; }

        [DataMember()]
        public double? CustomerDiscountGroup { get; set; }

        /// <summary>
        /// Both range bounds are nullable; null leaves that bound unset.
        /// </summary>
        [DataMember()]
        public DateTime? ValidFrom { get; set; }

        [DataMember()]
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Three independent bools, each false by default, so a caller can set more than one at
        /// once.
        /// </summary>
        [DataMember()]
        public bool OnlyExpiredPrices { get; set; }

        [DataMember()]
        public bool OnlyValidPrices { get; set; }

        [DataMember()]
        public bool OnlyFuturePrices { get; set; }
    }


    [DataContract()]
    public class GetSlidingScalesResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
}
