/*
 * Contract for obtaining a barcode string for a document type, which the request names as a plain
 * string rather than as a GUID or an enum.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class GetBarcodeRequest : ServiceRequest
    {
        [DataMember]
        public string DocumentType
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetBarcodeResponse : ServiceResponse
    {
        [DataMember]
        public string Barcode
        {
            get;
            set;
        }
    }
}
