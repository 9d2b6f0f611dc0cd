/*
 * Data contract, derived from ServiceRequest, that names a customer by number and describes a
 * vehicle by license number, type, brand and a brand column name.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class CreateVehicleRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }

		 [DataMember]
		 public string LicenseNumber { get; set; }

		 [DataMember]
		 public string VehicleType { get; set; }

		 [DataMember]
		 public string VehicleBrand { get; set; }

		 [DataMember]
		 public string VehicleBrandColumnName { get; set; }
	}
}
