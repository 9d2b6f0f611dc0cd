/*
 * Query for purchase-order proposal positions by a where condition and an optional organisation
 * unit. It also carries the flags OnlyDetailRows, WithMultipleConditions and WithRPPrice, all
 * false unless set. The positions come back as one compressed data set.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract()]
	public class GetPurchaseOrderProposalPositionsRequest : ServiceRequest
	{

		[DataMember()]
		public string WhereCondition { get; set; }

		[DataMember()]
		public bool OnlyDetailRows { get; set; }

		[DataMember()]
		public long? OrganisationUnit { get; set; }

		[DataMember()]
		public bool WithMultipleConditions { get; set; }

		[DataMember()]
		public bool WithRPPrice { get; set; }

	}

	[DataContract()]
	public class GetPurchaseOrderProposalPositionsResponse : ServiceResponse
	{

		[DataMember()]
		public byte[] CompressedDataSet { get; set; }

	}
}
