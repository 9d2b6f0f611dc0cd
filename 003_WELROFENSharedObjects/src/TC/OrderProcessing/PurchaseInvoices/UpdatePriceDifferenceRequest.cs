/*
 * Request sending price-difference data as two compressed byte arrays together with the WePosInx
 * they belong to. The response is empty.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class UpdatePriceDifferenceRequest : ServiceRequest
	{
		/// <summary>
		/// This array is named PurchaseInvoicesCompressed here, while both query responses name the
		/// matching array PurchaseDocumentsCompressed.
		/// </summary>
		private byte[] _PurchaseInvoicesCompressed;
		[DataMember()]
		public byte[] PurchaseInvoicesCompressed { get { return _PurchaseInvoicesCompressed; } set { _PurchaseInvoicesCompressed = value;} }

		private byte[] _InvoicesCompressed;
		[DataMember()]
		public byte[] InvoicesCompressed { get { return _InvoicesCompressed; } set { _InvoicesCompressed = value;} }

		private double? _WePosInx;
		[DataMember()]
		public double? WePosInx { get { return _WePosInx; } set { _WePosInx = value;} }
	}

	[DataContract()]
	public class UpdatePriceDifferenceResponse : ServiceResponse
	{
	}
}
