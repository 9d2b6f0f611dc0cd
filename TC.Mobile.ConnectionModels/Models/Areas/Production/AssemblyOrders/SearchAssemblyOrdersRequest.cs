/*
 * Search input for assembly orders: three direct keys and many optional filters on produced and
 * consumed items, finish state, lot and serial numbers and production data.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Searches assembly orders by index, number or criteria, in that order.
    /// </summary>
    [DataContract]
    public class SearchAssemblyOrdersRequest : ServiceRequest
    {
        /// <summary>
        /// Direct keys; nothing here stops several being set at once.
        /// </summary>
        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public long? AssemblyOrderProductionPositionInx { get; set; }

        [DataMember]
        public string ProductionItemNumber { get; set; }

        [DataMember]
        public string ConsumptionItemNumber { get; set; }

        /// <summary>
        /// A nullable bool, so null is a third value apart from true and false, unlike
        /// SerialAndLotInterchangeable, which always sends one of the two.
        /// </summary>
        [DataMember]
        public bool? IsFinished { get; set; }

        [DataMember]
        public string ProductionLotNumber { get; set; }

        [DataMember]
        public string ProductionSerialNumber { get; set; }

        [DataMember]
        public bool SerialAndLotInterchangeable { get; set; }

        /// <summary>
        /// At most this many orders; 10 when not given.
        /// </summary>
        [DataMember]
        public int? MaxReturnItems { get; set; }

        /// <summary>
        /// Each production filter from here on is nullable, so an unset one goes out as null rather
        /// than 0.
        /// </summary>
        [DataMember]
        public long? ProductionCostCenter { get; set; }

        [DataMember]
        public long? ProductionEmployeeNumber { get; set; }

        [DataMember]
        public long? ProductionMainGroupNumber { get; set; }

        [DataMember]
        public long? ProductionAssortmentNumber { get; set; }

        [DataMember]
        public long? ProductionGroupNumber { get; set; }

        [DataMember]
        public long? ProductionRowNumber { get; set; }
    }
}
