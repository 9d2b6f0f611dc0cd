/*
 * Asks for serial numbers of one SeriennummernTypen type and item number, with optional stock,
 * stock location and customer numbers sent as nullable doubles, and an optional SourceDocumentInx;
 * the response returns a compressed data set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class GetAvailableSerialNumbersRequest : ServiceRequest
    {
        [DataMember]
        public WELROFEN.Globals.Constants.SeriennummernTypen SerialNumberType { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public double? StockNumber { get; set; }

        [DataMember]
        public double? StockLocationNumber { get; set; }

        [DataMember]
        public double? CustomerNumber { get; set; }

        [DataMember]
        public long? SourceDocumentInx { get; set; }        
    }
}
