/*
 * Request to value an item's stock by FIFO as of an optional date, with a Logging switch that
 * defaults to false. The response returns average purchase, cost and calculation prices.
 */
using System;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class ValuationByFifoRequest : ServiceRequest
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
	public class ValuationByFifoResponse : ServiceResponse
	{
		/// <summary>
		/// The prices are nullable, so a missing price can be sent as null, separate from a price
		/// of 0.
		/// </summary>
		[DataMember()]
		public decimal? AveragePurchasePrice { get; set; }

		[DataMember()]
		public decimal? AverageCostPrice { get; set; }

		[DataMember()]
		public decimal? AverageCalculationPrice { get; set; }
	}
}
