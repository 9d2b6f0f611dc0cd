/*
 * Identifies a SerialInfo record through a nullable Inx, an item number and a serial number;
 * GetSerialInfoResponse returns the SerialInfo.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class GetSerialInfoRequest : ServiceRequest
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }
    }
}
