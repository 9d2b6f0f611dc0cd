/*
 * Describes one document to anonymize: a key, a type from AnonymizeDocumentTypeEnum, and an
 * optional cash point number and attachment type.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class AnonymizeDocumentRequest : ServiceRequest
    {
        /// <summary>
        /// Typed as object, so its runtime type must be one the data contract serializer can
        /// resolve.
        /// </summary>
        [DataMember]
        public object KeyValue { get; set; }

        [DataMember]
        public AnonymizeDocumentTypeEnum DocumentType { get; set; }

        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public int? AttachmentType { get; set; }
    }
}
