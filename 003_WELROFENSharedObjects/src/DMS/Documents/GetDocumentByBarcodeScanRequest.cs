/*
 * Request for looking up a document from barcode input; it carries both a list of FoundBarcode
 * entries and a single barcode string with its BarcodeType, and none of these members is marked as
 * required.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetDocumentByBarcodeScanRequest : ServiceRequest
    {
        [DataMember]
        public List<FoundBarcode> Barcodes
        {
            get;
            set;
        }

        [DataMember]
        public string Barcode
        {
            get;
            set;
        }

        [DataMember]
        public BarcodeType BarcodeType
        {
            get;
            set;
        }
    }
}
