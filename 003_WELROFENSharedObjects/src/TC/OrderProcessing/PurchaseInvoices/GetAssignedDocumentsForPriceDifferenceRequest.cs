/*
 * Request for the documents assigned to a price difference on one WePosInx. The response returns
 * purchase documents and invoices as two separate compressed byte arrays.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class GetAssignedDocumentsForPriceDifferenceRequest : ServiceRequest
	{
		private double? _WePosInx;
		[DataMember()]
		public double? WePosInx { get { return _WePosInx; } set { _WePosInx = value;} }
	}

	[DataContract()]
	public class GetAssignedDocumentsForPriceDifferenceResponse : ServiceResponse
	{
		/// <summary>
		/// These are opaque bytes, and this contract does not fix their format.
		/// </summary>
		private byte[] _PurchaseDocumentsCompressed;
		[DataMember()]
		public byte[] PurchaseDocumentsCompressed { get { return _PurchaseDocumentsCompressed; } set { _PurchaseDocumentsCompressed = value;} }

		private byte[] _InvoicesCompressed;
		[DataMember()]
		public byte[] InvoicesCompressed { get { return _InvoicesCompressed; } set { _InvoicesCompressed = value;} }
	}
}
