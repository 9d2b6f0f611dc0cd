/*
 * Request to cancel the commercial approval of one purchase invoice, given with a list of WePosInx
 * values. The response adds nothing to ServiceResponse.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	// cancel commercial request
	[DataContract()]
	public class CancelCommercialApprovalRequest : ServiceRequest
	{

		private decimal? _PurchaseInvoiceInx;
		[DataMember()]
		public decimal? PurchaseInvoiceInx { get { return _PurchaseInvoiceInx; } set { _PurchaseInvoiceInx = value;} }

		/// <summary>
		/// Stays null unless set, so the receiver gets null rather than an empty list when no
		/// values are given.
		/// </summary>
		private List<double> _WePosInx;
		[DataMember()]
		public List<double> WePosInx { get { return _WePosInx; } set { _WePosInx = value;} }

	}

	// cancel commercial response
	[DataContract()]
	public class CancelCommercialApprovalResponse : ServiceResponse
	{

	}
}
