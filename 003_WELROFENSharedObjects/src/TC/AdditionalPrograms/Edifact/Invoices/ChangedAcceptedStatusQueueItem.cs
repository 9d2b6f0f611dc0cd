using System.Collections.Generic;
using System.Web;
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    /// <summary>
    /// Item für Webservice-Aufruf von Status-Änderung
    /// </summary>
    public class ChangedAcceptedStatusQueueItem
    {
        /// <summary>
        /// Element in der Queue
        /// </summary>
        public long Inx { get; set; }

        /// <summary>
        /// Status des Queue-Items
        /// </summary>
        public ExportQueueAcceptedStatus? AcceptedStatus { get; set; }

        /// <summary>
        /// optionale Nachricht
        /// </summary>
        public Message Message { get; set; }
    }
}
