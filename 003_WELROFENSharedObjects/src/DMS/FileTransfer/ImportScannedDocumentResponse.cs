/*
 * Response contract returning the Document produced by importing a scanned file.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class ImportScannedDocumentResponse : ServiceResponse
    {
        [DataMember]
        public Document Document { get; set; }
    }
}
