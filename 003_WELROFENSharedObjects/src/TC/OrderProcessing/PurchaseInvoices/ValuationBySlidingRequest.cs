/*
 * Holds the same fields as the FIFO valuation request and response, but for the sliding method.
 * The request gives an item number, an optional stock date and a Logging switch that defaults to
 * false. The response returns three nullable average prices.
 */
using System;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class ValuationBySlidingRequest : ServiceRequest
	{

		private string _ItemNumber;
		[DataMember()]
		public string ItemNumber { get { return _ItemNumber; } set { _ItemNumber = value; } }

		private DateTime? _StockQuantityDate;
		[DataMember()]
		public DateTime? StockQuantityDate { get { return _StockQuantityDate; } set { _StockQuantityDate = value; } }

		private bool _Logging = false;
		[DataMember()]
		public bool Logging { get { return _Logging; } set { _Logging = value; } }
	}

	[DataContract()]
	public class ValuationBySlidingResponse : ServiceResponse
	{
		[DataMember()]
		public decimal? AveragePurchasePrice { get; set; }

		[DataMember()]
		public decimal? AverageCostPrice { get; set; }

		[DataMember()]
		public decimal? AverageCalculationPrice { get; set; }

	}
}
