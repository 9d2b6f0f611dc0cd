/*
 * Identifies a DMS document by an optional Guid and an ERP document by a DocumentTypes value and
 * an optional number; DocumentType is the only non-nullable field, so it always carries a value.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Constants;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateDmsDocumentByErpDocumentRequest : ServiceRequest
    {
        [DataMember]
        public Guid? DocumentGuid { get; set; }

        [DataMember]
        public DocumentTypes DocumentType { get; set; }

        [DataMember]
        public long? DocumentNumber { get; set; }
    }
}
