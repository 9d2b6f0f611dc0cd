/*
 * Declares the WCF contract for assembly orders. It covers labels, inspection and packaging,
 * positions, material transfers and stock postings, costing, time recording, escalations, failure
 * parts and reasons, kanban items and signals, and production area documents. Each operation takes
 * one request object and returns one response object. No operation sets an explicit name, so each
 * operation's wire name is its method name. Several method names differ from their message type
 * names, so a search by type name does not always find the operation. The contract sets no order
 * between related calls such as CheckDelete and Delete, or starting and stopping time recording.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {
	/// <summary>
	/// Marks IAssemblyOrders as a service contract at the given relative .svc path. Members
	/// declared on IBaseService belong to it as well.
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/AdditionalPrograms/Production/AssemblyOrders.svc")]
	public interface IAssemblyOrders : IBaseService {
		[OperationContract]
		GetAOLabelsForAONumberResponse GetAOLabelsForAONumber(GetAOLabelsForAONumberRequest request);
		[OperationContract]
		SaveAOInspectionResponse SaveAOInspection(SaveAOInspectionRequest request);
		/// <summary>
		/// Fetches a label document and list of print documents as separate operations, each with
		/// its own request type.
		/// </summary>
		[OperationContract]
		GetBartenderDocumentResponse GetBartenderDocument(GetBartenderDocumentRequest request);
		[OperationContract]
		GetPrintDocumentsResponse GetPrintDocuments(GetPrintDocumentsRequest request);
		[OperationContract]
		GetAOLabelsForAONumberForPackagingResponse GetAOLabelsForAONumberForPackaging(GetAOLabelsForAONumberForPackagingRequest request);
		[OperationContract]
		SaveAOPackagingResponse SaveAOPackaging(SaveAOPackagingRequest request);
		[OperationContract]
		CopyPositionsResponse CopyPositions(CopyPositionsRequest request);
		[OperationContract]
		ReorganizeDwhProductionResponse ReorganizeDwhProduction(ReorganizeDwhProductionRequest request);
		/// <summary>
		/// Posting a project transfer and cancelling it are separate operations, so undoing a
		/// posting takes its own CancelProjektTransferStockPosting call with its own request.
		/// </summary>
		[OperationContract]
		ProjektTransferStockPostingResponse ProjektTransferStockPosting(ProjektTransferStockPostingRequest request);
		[OperationContract]
		CancelProjektTransferStockPostingResponse CancelProjektTransferStockPosting(CancelProjektTransferStockPostingRequest request);
		[OperationContract]
		UpdateMaterialTransferResponse UpdateMaterialTransfer(UpdateMaterialTransferRequest request);
		/// <summary>
		/// CheckDelete and Delete take different request types. Delete does not pass through
		/// CheckDelete at the contract level, so a client that wants the check first must make both
		/// calls.
		/// </summary>
		[OperationContract]
		CheckDeleteResponse CheckDelete(CheckDeleteRequest request);
		[OperationContract]
		DeleteResponse Delete(DeleteRequest request);
		/// <summary>
		/// The method name is singular (CheckDeleteDefinitionPosition) while its request and
		/// response types are plural. Clients call it by the singular method name.
		/// </summary>
		[OperationContract]
		CheckDeleteDefinitionPositionsResponse CheckDeleteDefinitionPosition(CheckDeleteDefinitionPositionsRequest request);
		/// <summary>
		/// Follows the same pattern: the operation is DeleteDefinitionPosition, and the message
		/// types are DeleteDefinitionPositionsRequest and DeleteDefinitionPositionsResponse.
		/// </summary>
		[OperationContract]
		DeleteDefinitionPositionsResponse DeleteDefinitionPosition(DeleteDefinitionPositionsRequest request);
		[OperationContract]
		DeleteMaterialTransferPositionsResponse DeleteMaterialTransferPositions(DeleteMaterialTransferPositionsRequest request);
		[OperationContract]
		DeleteProductionPositionResponse DeleteProductionPosition(DeleteProductionPositionRequest request);
		[OperationContract]
		ExportAssemblyOrderCSVResponse ExportAssemblyOrderCSV(ExportAssemblyOrderCSVRequest request);
		[OperationContract]
		DeleteAdditionalAssemblyOrderPositionResponse DeleteAdditionalAssemblyOrderPosition(DeleteAdditionalAssemblyOrderPositionRequest request);
		[OperationContract]
		UpdateAssemblyOrderResponse UpdateAssemblyOrder(UpdateAssemblyOrderRequest request);
		[OperationContract]
		CreateAssemblyOrderResponse CreateAssemblyOrder(CreateAssemblyOrderRequest request);
		[OperationContract]
		CopyAssemblyOrderResponse CopyAssemblyOrder(CopyAssemblyOrderRequest request);
		[OperationContract]
		CreateAssemblyOrderFromPlanResponse CreateAssemblyOrderFromPlan(CreateAssemblyOrderFromPlanRequest request);
		/// <summary>
		/// Takes AssemblyOrderCommercialApprovalRequest, whose name does not begin with the method
		/// name, and returns only the shared ServiceResponse with no approval-specific result.
		/// </summary>
		[OperationContract]
		ServiceResponse CommercialApprovalProduction(AssemblyOrderCommercialApprovalRequest request);
		[OperationContract]
		UpdateAssemblyOrderQuantityResponse UpdateAssemblyOrderQuantity(UpdateAssemblyOrderQuantityRequest request);
		[OperationContract]
		UpdateAssemblyOrderBillOfMaterialsResponse UpdateAssemblyOrderBillOfMaterials(UpdateAssemblyOrderBillOfMaterialsRequest request);
		[OperationContract]
		FinishedAssemblyOrderResponse FinishedAssemblyOrder(FinishedAssemblyOrderRequest request);
		[OperationContract]
		UpdateProductionBatchTableResponse UpdateProductionBatchTable(UpdateProductionBatchTableRequest request);
		[OperationContract]
		UpdateManufactoringAssemblyOrderResponse UpdateManufactoringAssemblyOrder(UpdateManufactoringAssemblyOrderRequest request);
		[OperationContract]
		GetAssemblyOrderPositionsResponse GetAssemblyOrderPositions(GetAssemblyOrderPositionsRequest request);
		/// <summary>
		/// The method name uses AssemblyOrders in the plural, while its request and response types
		/// use AssemblyOrder in the singular.
		/// </summary>
		[OperationContract]
		GetAssemblyOrderSequentialProductionResponse GetAssemblyOrdersSequentialProduction(GetAssemblyOrderSequentialProductionRequest request);
		[OperationContract]
		FinishWorkingProcessResponse FinishWorkingProcess(FinishWorkingProcessRequest request);
		/// <summary>
		/// Starting and stopping cost center time recording are two independent operations in this
		/// contract. Any link between a start and its stop has to be carried in the request
		/// objects.
		/// </summary>
		[OperationContract]
		StartCostCenterTimeRecordingResponse StartCostCenterTimeRecording(StartCostCenterTimeRecordingRequest request);
		[OperationContract]
		StopCostCenterTimeRecordingResponse StopCostCenterTimeRecording(StopCostCenterTimeRecordingRequest request);
		[OperationContract]
		GetCertifiedWorkingProcessesForUserResponse GetCertifiedWorkingProcessesForUser(GetCertifiedWorkingProcessesForUserRequest request);
		[OperationContract]
		GetMaterialCoverageResponse GetMaterialCoverage(GetMaterialCoverageRequest request);
		/// <summary>
		/// Calculating material coverage is separate from GetMaterialCoverage above; this contract
		/// does not make the read run the calculation.
		/// </summary>
		[OperationContract]
		CalculateMaterialCoverageResponse CalculateMaterialCoverage(CalculateMaterialCoverageRequest request);
		[OperationContract]
		CalculatePurchasePricesResponse CalculatePurchasePrices(CalculatePurchasePricesRequest request);
		[OperationContract]
		CalculateManufacturingCostsResponse CalculateManufacturingCosts(CalculateManufacturingCostsRequest request);
		/// <summary>
		/// The method is spelled GetAdditionalConsumtionItems while its types are spelled
		/// GetAdditionalConsumptionItems. The method spelling is the operation name clients call.
		/// </summary>
		[OperationContract]
		GetAdditionalConsumptionItemsResponse GetAdditionalConsumtionItems(GetAdditionalConsumptionItemsRequest request);
		[OperationContract]
		GetPostCalculationResponse GetPostCalculation(GetPostCalculationRequest request);
		[OperationContract]
		StockPostingResponse StockPosting(StockPostingRequest request);
		[OperationContract]
		GetProductionPostingStockLocationResponse GetProductionPostingStockLocation(GetProductionPostingStockLocationRequest request);
		[OperationContract]
		UpdateItemFromAssemblyOrderResponse UpdateItemFromAssemblyOrder(UpdateItemFromAssemblyOrderRequest request);
		[OperationContract]
		CheckForOpenTransfersResponse CheckForOpenTransfers(CheckForOpenTransfersRequest request);
		[OperationContract]
		CheckForOpenEscalationsResponse CheckForOpenEscalations(CheckForOpenEscalationsRequest request);
		[OperationContract]
		GetRequestCartonResponse GetRequestCarton(GetRequestCartonRequest request);
		[OperationContract]
		CreateCartonFileResponse CreateCartonFile(CreateCartonFileRequest request);
		/// <summary>
		/// The method CostCenterTimeRecordingProductionQuantity uses the
		/// CostCenterTimeRecordingRequest and CostCenterTimeRecordingResponse types, whose names
		/// lack the ProductionQuantity part.
		/// </summary>
		[OperationContract]
		CostCenterTimeRecordingResponse CostCenterTimeRecordingProductionQuantity(CostCenterTimeRecordingRequest request);
		[OperationContract]
		GetItemNumberFromPosInxResponse GetItemNumberFromPosInx(GetItemNumberFromPosInxRequest request);
		[OperationContract]
		GetConsignmentStateResponse GetConsignmentState(GetConsignmentStateRequest request);
		/// <summary>
		/// The operation name is AssignToExistingAssembly, while its message types are named
		/// AssignToExistingAssemblyOrders.
		/// </summary>
		[OperationContract]
		AssignToExistingAssemblyOrdersResponse AssignToExistingAssembly(AssignToExistingAssemblyOrdersRequest request);
		[OperationContract]
		GetProductionTimeRecordingResponse GetProductionTimeRecording(GetProductionTimeRecordingRequest request);
		[OperationContract]
		GetAssemblyOrderProductionTimeRecordingResponse GetAssemblyOrderProductionTimeRecording(GetAssemblyOrderProductionTimeRecordingRequest request);
		/// <summary>
		/// Production time recording has its own start and stop operations, separate from the cost
		/// center pair above. The contract does not tie a stop to any particular start.
		/// </summary>
		[OperationContract]
		StartProductionTimeRecordingResponse StartProductionTimeRecording(StartProductionTimeRecordingRequest request);
		[OperationContract]
		StopProductionTimeRecordingResponse StopProductionTimeRecording(StopProductionTimeRecordingRequest request);
		[OperationContract]
		GetAssemblyOrdersInProgressResponse GetAssemblyOrdersInProgress(GetAssemblyOrdersInProgressRequest request);
		[OperationContract]
		GetAssemblyOrderPositionEscalationsResponse GetAssemblyOrderPositionEscalations(GetAssemblyOrderPositionEscalationsRequest request);
		[OperationContract]
		SetAssemblyOrderPositionEscalationsResponse SetAssemblyOrderPositionEscalations(SetAssemblyOrderPositionEscalationsRequest request);
		/// <summary>
		/// Escalation exists at two levels, a single position and a whole order, as separate
		/// operations. SetAssemblyOrderPositionEscalations above is a third, separate write.
		/// </summary>
		[OperationContract]
		EscalateAssemblyOrderPositionResponse EscalateAssemblyOrderPosition(EscalateAssemblyOrderPositionRequest request);
		[OperationContract]
		EscalateAssemblyOrderResponse EscalateAssemblyOrder(EscalateAssemblyOrderRequest request);
		[OperationContract]
		GetAssemblyOrderForMaterialChangeResponse GetAssemblyOrderForMaterialChange(GetAssemblyOrderForMaterialChangeRequest request);
		[OperationContract]
		GetAssemblyOrderForFailurePartsResponse GetAssemblyOrderForFailureParts(GetAssemblyOrderForFailurePartsRequest request);
		[OperationContract]
		GetFailurePartsResponse GetFailureParts(GetFailurePartsRequest request);
		[OperationContract]
		GetFailureReasonsResponse GetFailureReasons(GetFailureReasonsRequest request);
		/// <summary>
		/// One operation covers both adding and updating failure reasons, so there is no separate
		/// create call.
		/// </summary>
		[OperationContract]
		AddOrUpdateFailureReasonsResponse AddOrUpdateFailureReasons(AddOrUpdateFailureReasonsRequest request);
		[OperationContract]
		DeleteFailureReasonsResponse DeleteFailureReasons(DeleteFailureReasonsRequest request);
		[OperationContract]
		AddOrUpdateFailurePartsResponse AddOrUpdateFailureParts(AddOrUpdateFailurePartsRequest request);
		/// <summary>
		/// Posting failure parts is a separate step from AddOrUpdateFailureParts, with its own
		/// request type.
		/// </summary>
		[OperationContract]
		PostingFailurePartsResponse PostingFailureParts(PostingFailurePartsRequest request);
		[OperationContract]
		DeleteFailurePartsResponse DeleteFailureParts(DeleteFailurePartsRequest request);
		[OperationContract]
		GetAssemblyOrderFailurePartsOverviewResponse GetAssemblyOrderFailurePartsOverview(GetAssemblyOrderFailurePartsOverviewRequest request);
		[OperationContract]
		DeleteKanbanItemsResponse DeleteKanbanItems(DeleteKanbanItemsRequest request);
		[OperationContract]
		GetKanbanItemsResponse GetKanbanItems(GetKanbanItemsRequest request);
		[OperationContract]
		AddOrUpdateKanbanItemsResponse AddOrUpdateKanbanItems(AddOrUpdateKanbanItemsRequest request);
		[OperationContract]
		GetKanbanSignalsResponse GetKanbanSignals(GetKanbanSignalsRequest request);
		/// <summary>
		/// Kanban signals are added, forwarded and finished by separate operations. The contract
		/// does not require that a signal be added before it is forwarded or finished.
		/// </summary>
		[OperationContract]
		AddKanbanSignalResponse AddKanbanSignal(AddKanbanSignalRequest request);
		[OperationContract]
		FinishKanbanSignalResponse FinishKanbanSignal(FinishKanbanSignalRequest request);
		[OperationContract]
		GetKanbanAvailabilityResponse GetKanbanAvailability(GetKanbanAvailabilityRequest request);
		[OperationContract]
		ForwardKanbanSignalResponse ForwardKanbanSignal(ForwardKanbanSignalRequest request);
		[OperationContract]
		GetCurrentMissingPartsResponse GetCurrentMissingParts(GetCurrentMissingPartsRequest request);
		[OperationContract]
		GetProductionReportBatchTableResponse GetProductionReportBatchTable(GetProductionReportBatchTableRequest request);
		/// <summary>
		/// Consumption and production positions each have a single add-or-update operation, and
		/// deletion goes through the separate Delete operations above.
		/// </summary>
		[OperationContract]
		AddOrUpdateConsumptionPositionResponse AddOrUpdateConsumptionPosition(AddOrUpdateConsumptionPositionRequest request);
		[OperationContract]
		AddOrUpdateProductionPositionResponse AddOrUpdateProductionPosition(AddOrUpdateProductionPositionRequest request);
		[OperationContract]
		GetAssemblyOrderProductionAreaDocumentsResponse GetAssemblyOrderProductionAreaDocuments(GetAssemblyOrderProductionAreaDocumentsRequest request);

	}
}
