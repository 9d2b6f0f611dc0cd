/*
 * Request contract holding the inputs for a minimum-stock-level calculation: target stock,
 * withdrawal stocks, item numbers, buffer settings and consumption options.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class CalculateMinimumStockLevelRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        /// <summary>
        /// These lists have no initializer, so they stay null unless the caller assigns them.
        /// </summary>
        [DataMember]
        public List<long> WithdrawalStockNumbers { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }

        [DataMember]
        public decimal? BumperPercentageMinStockLevel { get; set; }

        [DataMember]
        public List<decimal?> MinStockLevel { get; set; }

        [DataMember]
        public bool WithoutProjectConsumptionDeliveryNotes { get; set; }

        [DataMember]
        public bool WithoutProjectConsumptionAssemblyOrders { get; set; }

        /// <summary>
        /// Nullable, so an omitted month count arrives as null rather than 0.
        /// </summary>
        [DataMember]
        public int? ConsumptionInMonths { get; set; }

        [DataMember]
        public bool UsePlannedOrders { get; set; }

        [DataMember]
        public int? BumperTime { get; set; }

    }
}
