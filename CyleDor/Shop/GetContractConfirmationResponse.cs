/*
 * Returns the contract confirmation as raw bytes in Data.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetContractConfirmationResponse : Response
	{
		[DataMember]
		public byte[] Data { get; set; }
	}
}
