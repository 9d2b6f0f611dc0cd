/*
 * Base request carrying the connection info that service operations pass to DBConnect.
 */
using System.Runtime.Serialization;

namespace CyleDor.Common
{
    [DataContract]
    public class ServiceRequest
	{
		[DataMember(Order = 0)]
		public string Connection { get; set; }
	}
}
