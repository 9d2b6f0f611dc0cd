/*
 * Returns the new purchase order's number, index and organisation unit as nullable doubles,
 * whether a frame order exists, and a list of position indexes tied to frame orders. Each property
 * wraps a private field without checks.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract]
	public class CreatePurchaseOrderResponse:ServiceResponse
	{
		private double? _PurchaseOrderNumber;
		[DataMember]
		public double? PurchaseOrderNumber
		{
			get { return _PurchaseOrderNumber; }
			set { _PurchaseOrderNumber = value; }
		}

		private double? _PurchaseOrderIndex;
		[DataMember]
		public double? PurchaseOrderIndex
		{
			get { return _PurchaseOrderIndex; }
			set { _PurchaseOrderIndex = value; }
		}

		private double? _OrganisastionUnit;
		[DataMember]
		public double? OrganisastionUnit
		{
			get { return _OrganisastionUnit; }
			set { _OrganisastionUnit = value; }
		}

		private bool _FrameOrderExists;
		[DataMember]
		public bool FrameOrderExists
		{
			get { return _FrameOrderExists; }
			set { _FrameOrderExists = value; }
		}

		/// <summary>
		/// Starts as an empty list, so a freshly built response has no null here; the setter still
		/// accepts null.
		/// </summary>
		private List<double> _BePosInxWithFrameOrders = new List<double>();
		[DataMember]
		public List<double> BePosInxWithFrameOrders
		{
			get { return _BePosInxWithFrameOrders; }
			set { _BePosInxWithFrameOrders = value; }
		}
	}
}
