using WELROFEN.Globals.Web;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    /// <summary>
    /// Parameter für die Entgegennahme im WCF-Service zur Tätigkeit, Lieferscheinpositionen zu importieren.
    /// </summary>
    public class ImportDeliveryNotesRequest : ServiceRequest
    {

        #region auto-properties

        /// <summary>
        /// Nummern der Lieferscheine, welche importiert werden sollen
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<long> DeliveryNoteNumbers { get; set; }

        #endregion
    } // end class ImportDeliveryNotesRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
