/*
 * Request to post stock for a purchase invoice by number, with a list of position indexes. The
 * response uses two flags to report whether the technical approval and the commercial approval
 * were executed.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class StockPostingRequest : ServiceRequest
	{
		[DataMember()]
		public long? PurchaseInvoiceNumber { get; set; }

		[DataMember()]
		public List<long> PositionsIndexList { get; set; }

	}

	[DataContract()]
	public class StockPostingResponse : ServiceResponse
	{
		[DataMember()]
		public bool IsTechnicalApprovalExecuted { get; set; }

		[DataMember()]
		public bool IsCommercialApprovalExecuted { get; set; }
	}
}
