/*
 * Request to print a Label on a named printer, carrying a count and an integer printing type code.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class PrintLabelsRequest : ServiceRequest
    {
        [DataMember()]
        public Label Label { get; set; }

        [DataMember()]
        public string PrinterName { get; set; }

        [DataMember()]
        public int Count { get; set; }

        [DataMember()]
        public int PrintingType { get; set; }
    }
}
