/*
 * Types for asking a supplier for the status of one purchase order. The request names the order by
 * nullable number, and the response returns a compressed byte array. Three Serializable classes
 * form a tree: a header holding order data, a delivery address and a total has positions, and each
 * position has schedule entries. Because they are marked Serializable rather than DataContract,
 * these classes are not members of the service contract themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.MasterData.Addresses;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[Serializable()]
	public class RequestSupplierOrderStatusHeader
	{

		public long PurchaseOrderNumber { get; set; }
		public DateTime? CreationDate { get; set; }
		public string SupplierOrderNumber { get; set; }
		/// <summary>
		/// The header status is nullable, while the position Status is not. A position whose status
		/// is never set therefore carries the enum's zero value.
		/// </summary>
		public RequestSupplierOrderStatusHeaderStatus? Status { get; set; }
		public RawAddress DeliveryAddress { get; set; }
		public decimal? TotalPrice { get; set; }
		public List<RequestSupplierOrderStatusPosition> Positions { get; set; }
	}

	[Serializable()]
	public class RequestSupplierOrderStatusPosition
	{
		public string ItemNumber { get; set; }
		public string SupplierItemNumber { get; set; }
		public string EAN { get; set; }
		public string Description { get; set; }
		public decimal? Quantity { get; set; }
		public decimal? DeliveredQuantity { get; set; }
		public decimal? OpenQuantity { get; set; }
		public decimal? ItemPrice { get; set; }
		public decimal? ItemTotalPrice { get; set; }
		public DateTime? DeliveryDate { get; set; }
		public List<RequestSupplierOrderStatusSchedule> SchedulingDetails { get; set; }
		public RequestSupplierOrderStatusPositionStatus Status { get; set; }
	}

	[Serializable()]
	public class RequestSupplierOrderStatusSchedule
	{
		public decimal Quantity { get; set; }
		public RequestSupplierOrderStatusSchedulingType SchedulingType { get; set; }
		public DateTime DeliveryDate { get; set; }
	}

	[DataContract()]
	public class RequestSupplierOrderStatusRequest : ServiceRequest
	{
		[DataMember()]
		public long? PurchaseOrderNumber { get; set; }
	}

	[DataContract()]
	public class RequestSupplierOrderStatusResponse : ServiceResponse
	{
		[DataMember()]
		public byte[] PurchaseOrderListCompressed { get; set; }
	}
}
