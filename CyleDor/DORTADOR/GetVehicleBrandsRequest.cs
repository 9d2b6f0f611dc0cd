/*
 * Request data contract carrying one ColumnName string.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
	[DataContract]
	public class GetVehicleBrandsRequest : ServiceRequest
	{
		[DataMember]
		public string ColumnName { get; set; }
	}
}
