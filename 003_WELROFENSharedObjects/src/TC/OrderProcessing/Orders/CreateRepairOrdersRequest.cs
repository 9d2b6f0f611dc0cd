/*
 * Names the basket positions, plus an optional customer, process and organizational unit, from
 * which repair orders are built, and the document type to produce.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    [DataContract]
    public class CreateRepairOrdersRequest : ServiceRequest {
        /// <summary>
        /// OuAssemblyItemsInx
        /// </summary>
        [DataMember]
        public List<long> BasketPositionIndexes { get; set; }
        /// <summary>
        /// Nullable, so an unset customer is sent as null rather than zero.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public long? ProcessNumber { get; set; }
        [DataMember]
        public long? OrganizationalUnit { get; set; }
        [DataMember]
        public CreateRepairOrdersDocumentTypeEnum DocumentType { get; set; }
    }
}
