/*
 * Order confirmation document returned as raw bytes in Data.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrderConfirmationResponse : Response
	{
		[DataMember]
		public byte[] Data { get; set; }
	}
}
