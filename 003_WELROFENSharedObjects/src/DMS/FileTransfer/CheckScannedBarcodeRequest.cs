/*
 * Request contract that sends a scanned barcode string to the service for checking.
 */
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class CheckScannedBarcodeRequest : ServiceRequest
    {
        [DataMember]
        public string Barcode { get; set; }
    }
}
