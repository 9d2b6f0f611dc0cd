/*
 * Requests the delivery note file for one order number, naming a layout.
 */
using CyleDor.Common;
using System.Runtime.Serialization;


namespace CyleDor.Shop
{
	[DataContract]
	public class GetDeliveryNoteFileRequest : ServiceRequest
	{
		[DataMember]
		public long OrderNumber { get; set; }

		[DataMember]
		public string Layout { get; set; }
	}
}
