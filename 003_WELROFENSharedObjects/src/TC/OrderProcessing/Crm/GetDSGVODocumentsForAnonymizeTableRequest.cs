using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    /// <summary>
    /// Has no DataContract. It filters documents to anonymize by customer or by order.
    /// </summary>
    public class GetDSGVODocumentsForAnonymizeTableRequest : ServiceRequest
    {
        /// <summary>
        /// Die Kundennummer, auf die gefiltert werden soll.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Die Auftrags-Inx, auf die gefiltert werden soll.
        /// </summary>
        [DataMember]
        public long? AnspInx { get; set; }

        /// <summary>
        /// Signalisiert die Anonymisierung für nur einen bestehenden Beleg.
        /// </summary>
        [DataMember]
        public bool Autostart { get; set; }
    }
}
