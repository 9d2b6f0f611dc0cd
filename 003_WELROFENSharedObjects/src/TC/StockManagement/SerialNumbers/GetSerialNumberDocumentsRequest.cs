/*
 * Names the item and serial number whose attached documents GetSerialNumberDocumentsResponse
 * returns as a compressed data set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class GetSerialNumberDocumentsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }
    }
}
