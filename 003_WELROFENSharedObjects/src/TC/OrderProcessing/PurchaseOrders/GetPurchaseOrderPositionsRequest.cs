/*
 * Asks for the positions of one purchase order, given by a nullable double index held in a private
 * field.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract]
	public class GetPurchaseOrderPositionsRequest : ServiceRequest 
	{	
		private double? _PurchaseOrderIndex;
		[DataMember]
		public double? PurchaseOrderIndex
		{
			get { return _PurchaseOrderIndex; }
			set { _PurchaseOrderIndex = value; }
		}
	}
}
