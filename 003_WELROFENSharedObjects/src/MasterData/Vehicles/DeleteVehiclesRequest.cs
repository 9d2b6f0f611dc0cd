/*
 * Request message listing the vehicle indexes to delete, with a Force flag that stays false unless
 * the caller sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{
    [DataContract]
    public class DeleteVehiclesRequest : WELROFEN.Globals.Web.ServiceRequest
    {

        [DataMember]
        public List<long> Indexes { get; set; }

        [DataMember]
        public bool Force { get; set; }
    }

}
