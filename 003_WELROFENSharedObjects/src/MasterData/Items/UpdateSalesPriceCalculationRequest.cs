/*
 * Request contract for a sales price calculation update, carrying a byte payload, an optional
 * price class and an UpdatePurchaseListPrice flag.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class UpdateSalesPriceCalculationRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so null stays distinct from price class 0.
        /// </summary>
        [DataMember]
        public int? PriceClass { get; set; }

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }
        [DataMember]
        public bool UpdatePurchaseListPrice { get; set; }
    }
}
