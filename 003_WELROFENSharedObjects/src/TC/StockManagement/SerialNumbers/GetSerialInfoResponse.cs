/*
 * Returns one SerialInfo object with the extra fields stored for a serial number.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class GetSerialInfoResponse : ServiceResponse
    {
        [DataMember]
        public SerialInfo SerialInfo { get; set; }
    }
}
