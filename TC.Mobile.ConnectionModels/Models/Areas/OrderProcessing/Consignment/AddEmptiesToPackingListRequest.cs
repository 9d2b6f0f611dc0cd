/*
 * Request that adds empties items to the packing list of one document, with DocumentType saying
 * which kind of document DocumentNumber names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Adds empties to the packing list of a document.
    /// </summary>
    [DataContract]
    public class AddEmptiesToPackingListRequest : ServiceRequest
    {
        [DataMember]
        public long? DocumentNumber { get; set; }

        /// <summary>
        /// None is the enum's first member, so it is the value if this is left unset.
        /// </summary>
        [DataMember]
        public Shipment.PackingListEmptiesDocumentType DocumentType { get; set; }

        [DataMember]
        public List<Shipment.PackingEmptiesItem> Items { get; set; }
    }
}
