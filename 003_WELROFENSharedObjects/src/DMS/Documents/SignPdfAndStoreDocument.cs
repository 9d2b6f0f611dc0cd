/*
 * Request and response contract for signing PDF bytes on a named signature pad and storing them as
 * a document; the response returns signed PDF bytes and a file name.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class SignPdfAndStoreDocumentRequest : ServiceRequest
    {
        [DataMember]
        public byte[] PdfContent
        {
            get;
            set;
        }

        [DataMember]
        public string SignaturePadName
        {
            get;
            set;
        }

        [DataMember]
        public SignatureDocumentType DocumentType
        {
            get;
            set;
        }

        /// <summary>
        /// A string here, unlike the long? document numbers used in GetErpDocumentNumberResponse
        /// and GetDocumentGuidsForDMSRequest.
        /// </summary>
        [DataMember]
        public string DocumentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so a request that never sets it sends false.
        /// </summary>
        [DataMember]
        public bool ReturnSignedPdfContent
        {
            get;
            set;
        }
    }

    [DataContract]
    public class SignPdfAndStoreDocumentResponse : ServiceResponse
    {
        [DataMember]
        public byte[] SignedPdfContent
        {
            get;
            set;
        }

        [DataMember]
        public string FileName
        {
            get;
            set;
        }
    }
}
