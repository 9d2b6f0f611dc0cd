/*
 * Request message carrying a list of vehicles that are to be inserted or updated in one call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{

    [DataContract]
    public class AddOrUpdateVehiclesRequest : WELROFEN.Globals.Web.ServiceRequest
    {

        [DataMember]
        public List<Vehicle> Vehicles { get; set; }
    }

}
