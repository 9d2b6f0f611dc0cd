/*
 * Response data contract returning a long Index, the LicenseNumber and a VehicleCreateStatus for a
 * vehicle creation.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class CreateVehicleResponse : ServiceResponse
    {
        [DataMember]
        public long Index { get; set; }

		 [DataMember]
		 public string LicenseNumber { get; set; }

		 [DataMember]
		 public VehicleCreateStatus Status { get; set; }
	}
}
