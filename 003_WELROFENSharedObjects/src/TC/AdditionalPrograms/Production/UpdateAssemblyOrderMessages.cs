/*
 * ExecuteRequest-based update of one assembly order: the request carries the order number, a
 * compressed data set as bytes and two nullable sub-order switches. The response returns the order
 * time and three nullable cost figures.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class UpdateAssemblyOrderRequest : ExecuteRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}

		/// <summary>
		/// The data set travels as raw compressed bytes, so sender and receiver must agree on the
		/// compression and layout.
		/// </summary>
		[DataMember()]
		public byte[] CompressedDataSet { get; set; }

		[DataMember()]
		public bool? UpdateQuantitiesInSubAssemblyOrders{get;set;}

		[DataMember()]
		public bool? UpdateOrderApprovalInSubAssemblyOrders { get; set; }
	}

	[DataContract()]
	public class UpdateAssemblyOrderResponse : ExecuteResponse{

		/// <summary>
		/// Non-nullable, so it reads 0 when never set, while the three cost figures below can be
		/// null.
		/// </summary>
		[DataMember()]
		public decimal AssemblyOrderTime{get;set;}

		[DataMember()]
		public decimal? ManufactoringCostsPlanned{get;set;}

		[DataMember()]
		public decimal? ManufactoringCostsActual{get;set;}

		[DataMember()]
		public decimal? ManufactoringCostsCalculated{get;set;}

	}
}
