/*
 * Response to creating a third-party purchase order. It returns the order number and index as
 * nullable doubles, a FrameOrderExists flag, and the BePosInx values that have frame orders.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract()]
	public class CreateThirdPartyOrderResponse : ServiceResponse
	{

		private double? _PurchaseOrderNumber;
		[DataMember()]
		public double? PurchaseOrderNumber { get { return _PurchaseOrderNumber; } set { _PurchaseOrderNumber = value; } }

		private double? _PurchaseOrderInx;
		[DataMember()]
		public double? PurchaseOrderInx { get { return _PurchaseOrderInx; } set { _PurchaseOrderInx = value; } }

		private bool _FrameOrderExists = false;
		[DataMember()]
		public bool FrameOrderExists { get { return _FrameOrderExists; } set { _FrameOrderExists = value; } }

		/// <summary>
		/// Starts as an empty list, so the code that builds the response can Add to it without a
		/// null check. The setter still accepts null.
		/// </summary>
		private List<double> _BePosInxWithFrameOrders = new List<double>();
		[DataMember()]
		public List<double> BePosInxWithFrameOrders { get { return _BePosInxWithFrameOrders; } set { _BePosInxWithFrameOrders = value; } }

	}
}
