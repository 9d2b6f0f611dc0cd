/*
 * Request contract that carries the data for a new kanban signal to a service. Every property is a
 * serialized data member. ExecutionTime is a plain DateTime rather than a nullable one, so it
 * arrives as DateTime.MinValue when the caller leaves it unset.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class AddKanbanSignalRequest : ServiceRequest
    {
        [DataMember]
        public Int64? OrgUnit { get; set; }
        [DataMember]
        public Int64? StockNumber { get; set; }
        [DataMember]
        public string KanbanArea { get; set; }
        [DataMember]
        public string ItemNumber { get; set; }
        [DataMember]
        public string QuantityUnit { get; set; }
        [DataMember]
        public DateTime ExecutionTime { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public String PackagingUnit { get; set; }
        /// <summary>
        /// The list is null unless the caller assigns one, because the type never creates it.
        /// </summary>
        [DataMember]
        public List<Int64> WithdrawalStocks { get; set; }
    }
}
