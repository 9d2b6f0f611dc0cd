/*
 * Request for putting a storage fee into a basket, identifying storage, customer, organisation
 * unit and person in charge, plus the item, quantity, price and price class.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class InsertStorageFeeIntoBasketRequest : ServiceRequest
    {
        [DataMember]
        public long? StorageIndex { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public long? PersonInCharge { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Quantity and Price are non-nullable decimals, so unset values arrive as 0.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public int PriceClass { get; set; }
    }
}
