/*
 * Requests a new purchase order for a supplier, with a keyword, order number, organisation unit
 * and frame order flag. Each property reads and writes its own private field with no checks, so a
 * null stays null. SupplierNumber is a double here, while most requests in this namespace use
 * long.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract]
	public class CreatePurchaseOrderRequest:ServiceRequest
	{
		private double? _SupplierNumber;
		[DataMember]
		public double? SupplierNumber
		{
			get { return _SupplierNumber; }
			set { _SupplierNumber = value; }
		}

		private string _Keyword;
		[DataMember]
		public string Keyword
		{
			get { return _Keyword; }
			set { _Keyword = value; }
		}

		private long? _OrderNumber;
		[DataMember]
		public long? OrderNumber
		{
			get { return _OrderNumber; }
			set { _OrderNumber = value; }
		}

		private long? _OrganisationUnit;
		[DataMember]
		public long? OrganisationUnit
		{
			get { return _OrganisationUnit; }
			set { _OrganisationUnit = value; }
		}

		private bool? _FrameOrder;
		[DataMember]
		public bool? FrameOrder
		{
			get { return _FrameOrder; }
			set { _FrameOrder = value; }
		}
	}
}
