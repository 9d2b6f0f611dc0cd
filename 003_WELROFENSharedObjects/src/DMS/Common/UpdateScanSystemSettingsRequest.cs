/*
 * Request updating scan settings: the scan directory, which barcode types to recognize (Code 39,
 * Code 128, EAN-13), and the scan direction, set by two flags, one for each axis.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class UpdateScanSystemSettingsRequest : ServiceRequest
    {
        [DataMember()]
        public string ScanDirectory { get; set; }

        [DataMember()]
        public bool ScanCode39Barcodes { get; set; }

        [DataMember()]
        public bool ScanCode128Barcodes { get; set; }

        [DataMember()]
        public bool ScanEan13Barcodes { get; set; }       

        [DataMember()]
        public bool ScanFromLeftToRight { get; set; }       

        [DataMember()]
        public bool ScanFromBottomToTop { get; set; }
    }
}
