/*
 * Declares the WCF consignment contract and the grouping choices for splitting a delivery
 * proposal. Its operations cover stock-transfer proposals, filling orders, reading consignment
 * state and splitting consignments or delivery proposals.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Consignment
{
	#region Enumeration

	/// <summary>
	/// No explicit values, so members are numbered by position from OrderNumber 0 to CustomerNumber
	/// 3. Inserting a member in the middle renumbers every member after it.
	/// </summary>
	public enum SplitDeliveryProposalGroup
	{
		OrderNumber,
		ProjectNumber,
		ShippingAddress,
		CustomerNumber
	}

	#endregion

	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/Consignment.svc")]
	public interface IConsignment : IBaseService
	{
		[OperationContract]
		CreateNewStockTransferProposalResponse CreateNewStockTransferProposal(CreateNewStockTransferProposalRequest request);

		[OperationContract]
		GetLocationsForProposalEditResponse GetLocationsForProposalEdit(GetLocationsForProposalEditRequest request);

		[OperationContract]
		CreateStockTransferFromProposalResponse CreateStockTransferFromProposal(CreateStockTransferFromProposalRequest request);

		[OperationContract]
		FillOrdersResponse FillOrders(FillOrdersRequest request);

		[OperationContract]
		GetConsignmentStateResponse GetConsignmentState(GetConsignmentStateRequest request);

		[OperationContract]
		SplitConsignmentResponse SplitConsignment(SplitConsignmentRequest request);

		/// <summary>
		/// The grouping enum above sits in this namespace next to this split operation.
		/// </summary>
		[OperationContract]
		SplitDeliveryProposalResponse SplitDeliveryProposal(SplitDeliveryProposalRequest request);
	}
}
