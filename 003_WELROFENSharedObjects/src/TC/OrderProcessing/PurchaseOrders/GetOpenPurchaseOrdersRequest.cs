/*
 * Asks for open purchase orders, narrowed by item number and an optional supplier number; either
 * one may be left null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetOpenPurchaseOrdersRequest : ServiceRequest
    {		
		private string _ItemNumber;
		[DataMember]
		public string ItemNumber
		{
			get { return _ItemNumber; }
			set { _ItemNumber = value; }
		}

		[DataMember]
		public long? SupplierNumber { get; set; }
    }
}
