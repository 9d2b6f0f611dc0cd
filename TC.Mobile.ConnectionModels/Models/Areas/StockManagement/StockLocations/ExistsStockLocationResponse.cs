/*
 * Response contract reporting four plain bools: whether the stock exists, whether the location
 * exists, whether the stock is active and whether a location is mandatory. It also returns the
 * nullable stock number, location name and location number.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Whether the stock and stock location exist, and their data.
    /// </summary>
    [DataContract]
    public class ExistsStockLocationResponse : ServiceResponse
    {
        [DataMember]
        public bool IsStockAvailable { get; set; }

        [DataMember]
        public bool IsStockLocationAvailable { get; set; }

        [DataMember]
        public bool IsStockActive { get; set; }

        [DataMember]
        public bool IsStockLocationMandatory { get; set; }

        /// <summary>
        /// This number is nullable, as are the name and location number below. The four flags above
        /// are not nullable and default to false.
        /// </summary>
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
