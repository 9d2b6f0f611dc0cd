/*
 * Request for adding a storage fee line to an order: order number and storage index, both
 * nullable, plus item, quantity, price and price class.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class InsertStorageFeeIntoOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }

        [DataMember]
        public long? StorageIndex { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// Non-nullable int, so a price class the caller never sets is 0.
        /// </summary>
        [DataMember]
        public int PriceClass { get; set; }
    }
}
