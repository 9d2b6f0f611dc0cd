/*
 * Request message with optional vehicle filters for Inx, license plate, active state and OU, plus
 * a SupportsCompression flag that stays false unless the caller sets it.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{
    [DataContract]
    public class GetVehiclesRequest : WELROFEN.Globals.Web.ServiceRequest
    {

        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string LicensePlate { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public bool SupportsCompression { get; set; }

        [DataMember]
        public long? OU { get; set; }
    }

}
