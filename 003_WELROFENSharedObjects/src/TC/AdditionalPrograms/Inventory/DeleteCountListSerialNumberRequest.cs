/*
 * Request naming a count list position by its index and the serial number to remove from that
 * position.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class DeleteCountListSerialNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListPositionInx { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
    }
}
