/*
 * Declares the WCF contract for stock transfers at TC/StockManagement/StockTransfer.svc: adding
 * quick transfer positions, deleting transfer notes and positions, saving the transfer and
 * standard production windows, posting and cancelling postings, and importing material or project
 * withdrawal proposals. Every operation takes one request and returns one response, and two enums
 * name the posting kind and the quick transfer position kind.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockTransfer
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/StockTransfer.svc")]
	public interface IStockTransfer : IBaseService
	{
		[OperationContract]
		AddQuickTransferPositionsResponse AddQuickTransferPositions(AddQuickTransferPositionsRequest request);

		[OperationContract]
		DeleteStockTransferNoteResponse DeleteStockTransferNote(DeleteStockTransferNoteRequest request);

		[OperationContract]
		DeleteStockTransferPositionsResponse DeleteStockTransferPositions(DeleteStockTransferPositionsRequest request);

		[OperationContract]
		SaveStockTransferWindowResponse SaveStockTransferWindow(SaveStockTransferWindowRequest request);

		[OperationContract]
		StockPostingResponse StockPosting(StockPostingRequest request);

		[OperationContract]
		SaveStandardProductionWindowResponse SaveStandardProductionWindow(SaveStandardProductionWindowRequest request);

		[OperationContract]
		StandardProductionPostingResponse StandardProductionPosting(StandardProductionPostingRequest request);

		[OperationContract]
		CancelStandardProductionPostingResponse CancelStandardProductionPosting(CancelStandardProductionPostingRequest request);

		[OperationContract]
		DeleteStandardProductionResponse DeleteStandardProduction(DeleteStandardProductionRequest request);

		[OperationContract]
		ImportMaterialWithdrawalProposalResponse ImportMaterialWithdrawalProposal(ImportMaterialWithdrawalProposalRequest request);

		[OperationContract]
		ImportProjectWithdrawalProposalResponse ImportProjectWithdrawalProposal(ImportProjectWithdrawalProposalRequest request);

		[OperationContract]
		ProposeWithdrawalStockResponse ProposeWithdrawalStock(ProposeWithdrawalStockRequest request);
	}
	/// <summary>
	/// Values follow declaration order, Undefined 0, Withdrawals 1, Postings 2,
	/// WithdrawalsAndPostings 3; the combined case is a member of its own, since a value holds
	/// exactly one member.
	/// </summary>
	public enum PostingTypeEnum
	{
		Undefined,
		Withdrawals,
		Postings,
		WithdrawalsAndPostings
	}

	/// <summary>
	/// NotAssigned is 0 and therefore the default for an unset field; the other kinds take 1 to 4
	/// in the order written, so a new kind added at the end keeps the existing numbers.
	/// </summary>
	public enum QuickTransferPositionType
	{
		NotAssigned,
		FreeTransfer,
		ProductionWithdrawal,
		ProjectTransfer,
		Consignment
	}
}
