/*
 * Delivery note file content as a byte array in Data.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetDeliveryNoteFileResponse : Response
	{
		[DataMember]
		public byte[] Data { get; set; }
	}
}
