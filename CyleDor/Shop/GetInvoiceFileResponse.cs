/*
 * Invoice file content, returned as a byte array in Data.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetInvoiceFileResponse : Response
	{
		[DataMember]
		public byte[] Data { get; set; }
	}
}
