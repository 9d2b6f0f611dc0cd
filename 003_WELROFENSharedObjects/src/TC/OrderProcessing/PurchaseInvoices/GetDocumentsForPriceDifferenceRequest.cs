/*
 * Search request for documents that can take a price difference. It filters by supplier number,
 * WePosInx, item number and a date range, all nullable. The response has the same two compressed
 * byte arrays, with the same names and types, as the assigned-documents query.
 */
using System;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	// request
	[DataContract()]
	public class GetDocumentsForPriceDifferenceRequest : ServiceRequest
	{
		private double? _SupplierNumber;
		[DataMember()]
		public double? SupplierNumber { get { return _SupplierNumber; } set { _SupplierNumber = value;} }

		private double? _WePosInx;
		[DataMember()]
		public double? WePosInx { get { return _WePosInx; } set { _WePosInx = value;} }
		
		private string _ItemNumber;
		[DataMember()]
		public string ItemNumber { get { return _ItemNumber; } set { _ItemNumber = value;} }

		/// <summary>
		/// FromDate and ToDate are independent nullables. Nothing in this class requires FromDate
		/// to be on or before ToDate, and nothing fills in a missing bound.
		/// </summary>
		private DateTime? _FromDate;
		[DataMember()]
		public DateTime? FromDate { get { return _FromDate; } set { _FromDate = value;} }

		private DateTime? _ToDate;
		[DataMember()]
		public DateTime? ToDate { get { return _ToDate; } set { _ToDate = value;} }

	}

	// response
	[DataContract()]
	public class GetDocumentsForPriceDifferenceResponse : ServiceResponse
	{

		private byte[] _PurchaseDocumentsCompressed;
		[DataMember()]
		public byte[] PurchaseDocumentsCompressed { get { return _PurchaseDocumentsCompressed; } set { _PurchaseDocumentsCompressed = value;} }

		private byte[] _InvoicesCompressed;
		[DataMember()]
		public byte[] InvoicesCompressed { get { return _InvoicesCompressed; } set { _InvoicesCompressed = value;} }
	}
}
