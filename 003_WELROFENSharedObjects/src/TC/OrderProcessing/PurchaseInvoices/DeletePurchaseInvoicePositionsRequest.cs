/*
 * Request to delete positions of a purchase invoice given by number, with a list of position
 * indexes. It also carries the flags DeleteOnlyPositions and AcceptManuallyModifiedVat, both false
 * unless set. The response is empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class DeletePurchaseInvoicePositionsRequest : ServiceRequest
	{

		[DataMember()]
		public long? PurchaseInvoiceNumber { get; set; }
		
		[DataMember()]
		public bool DeleteOnlyPositions { get; set; }
		
		[DataMember()]
		public List<long> PositionIndexList { get; set; }

		[DataMember()]
		public bool AcceptManuallyModifiedVat { get; set; }
	}

	[DataContract()]
	public class DeletePurchaseInvoicePositionsResponse : ServiceResponse
	{
	}
}
