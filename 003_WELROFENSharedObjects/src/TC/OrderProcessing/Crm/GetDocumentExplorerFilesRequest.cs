/*
 * Request for the files of one document, named by a nullable index or number and a
 * DmsDocumentTypeEnum; WithLinkedDocuments asks for linked documents as well.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetDocumentExplorerFilesRequest : ServiceRequest
    {
        [DataMember]
        public Nullable<double> DocumentInx { get; set; }
        [DataMember]
        public Nullable<double> DocumentNumber { get; set; }
        [DataMember]
        public DmsDocumentTypeEnum DocumentType { get; set; }
        [DataMember]
        public bool WithLinkedDocuments { get; set; }
    }
}
