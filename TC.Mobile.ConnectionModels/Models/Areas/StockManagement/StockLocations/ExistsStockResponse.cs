/*
 * Response contract for a stock lookup. It returns availability, active and mandatory-location
 * flags as plain bools that default to false, plus a nullable stock number and a description.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Whether the stock exists, and its data.
    /// </summary>
    [DataContract]
    public class ExistsStockResponse : ServiceResponse
    {
        [DataMember]
        public bool IsAvailable { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// This is the same flag that ExistsStockLocationResponse.IsStockLocationMandatory carries.
        /// </summary>
        [DataMember]
        public bool IsStockLocationMandatory { get; set; }
    }
}
