/*
 * Response message that can carry vehicles in two forms: as a plain list and as a compressed byte
 * array.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{
    [DataContract]
    public class GetVehiclesResponse : WELROFEN.Globals.Web.ServiceResponse
    {

        [DataMember]
        public List<Vehicle> Vehicles { get; set; }

        [DataMember]
        public byte[] VehiclesCompressed { get; set; }
    }

}
