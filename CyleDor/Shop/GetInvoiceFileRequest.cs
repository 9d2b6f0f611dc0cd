/*
 * Requests the invoice file for one order number, with a layout name passed as a string.
 */
using CyleDor.Common;
using System.Runtime.Serialization;


namespace CyleDor.Shop
{
	[DataContract]
	public class GetInvoiceFileRequest : ServiceRequest
	{
        [DataMember]
        public long OrderNumber { get; set; }

        [DataMember]
        public string Layout { get; set; }

	}
}
