/*
 * Response data contract returning the vehicle brands as a sequence of strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
	[DataContract]
	public class GetVehicleBrandsResponse : ServiceResponse
	{
		[DataMember]
		public IEnumerable<string> VehicleBrands { get; set; }
	}
}
