/*
 * Request contract that pairs a serial number string with an optional position index for a
 * validity check.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class CheckSerialNumberValidityRequest : ServiceRequest
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public long? DokPosInx { get; set; }
    }
}
