/*
 * Request contract for forwarding a kanban signal. It names the source signal index, the
 * withdrawal stocks and the target stock number, and each of these is null unless the caller sets
 * it.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class ForwardKanbanSignalRequest : ServiceRequest
    {
        [DataMember]
        public Int64? SourceInx { get; set; }
        [DataMember]
        public List<Int64> WithdrawalStocks { get; set; }
        [DataMember]
        public Int64? TargetStockNumber { get; set; }
    }
}
