/*
 * Declares the service contract through which remote callers reach purchase order work: creating,
 * loading, copying, deleting and exporting purchase orders and their positions, as well as
 * purchase order proposals, frame order assignments, consumption weighting, average delivery days,
 * classification limits and dispo manager profiles. Each operation takes a single request object
 * and returns a single response object. To use an operation, a caller fills the matching request
 * type, sends it and reads the matching response.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    #region Using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;


    #endregion

    /// <summary>
    /// ServiceContract turns the interface into a WCF contract, and ServiceUrl attaches the
    /// relative address string for this contract. Inheriting IBaseService brings that interface's
    /// members into the same contract.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/PurchaseOrders.svc")]
    public interface IPurchaseOrders : IBaseService
    {
        /// <summary>
        /// WCF exposes only the methods marked OperationContract, and it takes each operation name
        /// from the method name. Renaming a method therefore changes the operation that existing
        /// clients call. This operation returns the plain ServiceResponse, so callers receive only
        /// the base response fields.
        /// </summary>
        [OperationContract]
        ServiceResponse CalculateDocumentTotalPrice(CalculateDocumentTotalPriceRequest request);

        [OperationContract]
        UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

        [OperationContract]
        GetOpenPurchaseOrdersResponse GetOpenPurchaseOrders(GetOpenPurchaseOrdersRequest request);

        [OperationContract]
        GetPurchaseOrderPositionsResponse GetPurchaseOrderPositions(GetPurchaseOrderPositionsRequest request);

        /// <summary>
        /// WCF requires operation names to be unique within a contract. A second Delete overload
        /// would need a Name on its OperationContract to be exposed. Delete uses the shared
        /// DeleteRequest and DeleteResponse types.
        /// </summary>
        [OperationContract]
        DeleteResponse Delete(DeleteRequest request);

        /// <summary>
        /// Unlike Delete above, this operation has its own request and response types, so the two
        /// calls cannot be switched by changing only the method name.
        /// </summary>
        [OperationContract]
        DeleteTransactionDataResponse DeleteTransactionData(DeleteTransactionDataRequest request);

        /// <summary>
        /// The request and response types carry the PurchaseOrders prefix, but the operation is
        /// exposed under the shorter method name GetOpenAndAssignedOrders.
        /// </summary>
        [OperationContract]
        GetOpenAndAssignedPurchaseOrdersResponse GetOpenAndAssignedOrders(GetOpenAndAssignedPurchaseOrdersRequest request);


        /// <summary>
        /// Returns only the base ServiceResponse, so a caller learns the outcome from those base
        /// fields alone.
        /// </summary>
        [OperationContract]
        ServiceResponse UpdateAssignedOrders(UpdateAssignedPurchaseOrdersRequest request);

        [OperationContract]
        CreatePurchaseOrderResponse CreatePurchaseOrder(CreatePurchaseOrderRequest request);

        [OperationContract]
        PurchaseOrderDeliveryAddressResponse PurchaseOrderDeliveryAddress(PurchaseOrderDeliveryAddressRequest request);

        [OperationContract]
        ServiceResponse CreatePurchaseOrderProposal(CreatePurchaseOrderProposalRequest request);

        [OperationContract]
        CreatePurchaseOrderPositionByItemNoResponse CreatePurchaseOrderPositionByItemNo(
            CreatePurchaseOrderPositionByItemNoRequest request);

        [OperationContract]
        GetCopyPurchaseOrderListResponse GetCopyPurchaseOrderList(GetCopyPurchaseOrderListRequest request);

        [OperationContract]
        GetCopyPositionsResponse GetCopyPositions(GetCopyPositionsRequest request);

        /// <summary>
        /// Takes the base ServiceRequest, so creating a profile needs no input beyond what that
        /// base type carries. GetDispoManagerProfiles below follows the same pattern.
        /// </summary>
        [OperationContract]
        NewDispoManagerProfileResponse NewDispoManagerProfile(ServiceRequest request);

        /// <summary>
        /// Together with the operations that follow, this completes the profile set of read one,
        /// read all, delete, update, copy and execute, each keyed by its own request type.
        /// </summary>
        [OperationContract]
        GetDispoManagerProfileResponse GetDispoManagerProfile(GetDispoManagerProfileRequest request);

        [OperationContract]
        GetDispoManagerProfilesResponse GetDispoManagerProfiles(ServiceRequest request);

        [OperationContract]
        ServiceResponse DeleteDispoManagerProfile(DeleteDispoManagerProfileRequest request);

        [OperationContract]
        ServiceResponse UpdateDispoManagerProfile(UpdateDispoManagerProfileRequest request);

        /// <summary>
        /// Copying a profile returns a dedicated response, while the delete and update operations
        /// above return only the base ServiceResponse.
        /// </summary>
        [OperationContract]
        CopyDispoManagerProfileResponse CopyDispoManagerProfile(CopyDispoManagerProfileRequest request);

        [OperationContract]
        ExecuteDispoManagerResponse ExecuteDispoManager(ExecuteDispoManagerRequest request);

        [OperationContract]
        CreatePurchaseOrderAtOrgUnitResponse CreatePurchaseOrderAtOrgUnit(CreatePurchaseOrderAtOrgUnitRequest request);

        [OperationContract]
        CreatePurchaseOrderAtOwnOrgUnitResponse CreatePurchaseOrderAtOwnOrgUnit(
            CreatePurchaseOrderAtOwnOrgUnitRequest request);

        [OperationContract]
        CreateStockTransferResponse CreateStockTransfer(CreateStockTransferRequest request);

        [OperationContract]
        GetFrameOrderAssignmentResponse GetFrameOrderAssignment(GetFrameOrderAssignmentRequest request);

        [OperationContract]
        UpdateFrameOrderAssignmentResponse UpdateFrameOrderAssignment(UpdateFrameOrderAssignmentRequest request);

        [OperationContract]
        FrameOrderForPurchaseOrderExistsResponse FrameOrderForPurchaseOrderExists(
            FrameOrderForPurchaseOrderExistsRequest request);

        [OperationContract]
        CreateThirdPartyOrderResponse CreateThirdPartyOrder(CreateThirdPartyOrderRequest request);

        [OperationContract]
        UpdateConsumptionWeightingLevelResponse UpdateConsumptionWeightingLevel(
            UpdateConsumptionWeightingLevelRequest request);

        [OperationContract]
        GetConsumptionWeightingPositionsResponse GetConsumptionWeightingPositions(
            GetConsumptionWeightingPositionsRequest request);

        [OperationContract]
        UpdateConsumptionWeightingPositionsResponse UpdateConsumptionWeightingPositions(
            UpdateConsumptionWeightingPositionsRequest request);

        [OperationContract]
        ExportPurchaseOrderResponse ExportPurchaseOrder(ExportPurchaseOrderRequest request);

        [OperationContract]
        RequestSupplierOrderStatusResponse RequestSupplierOrderStatus(RequestSupplierOrderStatusRequest request);


        /// <summary>
        /// The proposal positions read here and the assignment updated further down belong to the
        /// same proposal area as CreatePurchaseOrderProposal and
        /// AddPurchaseOrderProposalToPurchaseOrder.
        /// </summary>
        [OperationContract]
        GetPurchaseOrderProposalPositionsResponse GetPurchaseOrderProposalPositions(
            GetPurchaseOrderProposalPositionsRequest request);

        [OperationContract]
        GetOCUrgenciesResponse GetOCUrgencies(GetOCUrgenciesRequest request);

        [OperationContract]
        AddPurchaseOrderProposalToPurchaseOrderResponse AddPurchaseOrderProposalToPurchaseOrder(
            AddPurchaseOrderProposalToPurchaseOrderRequest request);

        [OperationContract]
        GetCreatePurchaseOrdersSupplierListResponse GetCreatePurchaseOrdersSupplierList(
            GetCreatePurchaseOrdersSupplierListRequest request);

        [OperationContract]
        UpdatePurchaseOrderProposalAssignmentResponse UpdatePurchaseOrderProposalAssignment(
            UpdatePurchaseOrderProposalAssignmentRequest request);

        [OperationContract]
        ImportPurchaseOrderExcelResponse ImportPurchaseOrderExcel(ImportPurchaseOrderExcelRequest request);

        [OperationContract]
        GetBatchPrintingTableResponse GetBatchPrintingTable(GetBatchPrintingTableRequest request);

        [OperationContract]
        CopyResponse Copy(CopyRequest request);

        /// <summary>
        /// Three separate calls cover average delivery days: listing the candidate items,
        /// calculating the values and updating them.
        /// </summary>
        [OperationContract]
        GetItemsForCalculateAverageDeliveryDaysResponse GetItemsForCalculateAverageDeliveryDays(GetItemsForCalculateAverageDeliveryDaysRequest request);

        [OperationContract]
        CalculateAverageDeliveryDaysResponse CalculateAverageDeliveryDays(CalculateAverageDeliveryDaysRequest request);

        [OperationContract]
        UpdateAverageDeliveryDaysResponse UpdateAverageDeliveryDays(UpdateAverageDeliveryDaysRequest request);

        /// <summary>
        /// The classification limits have read, add-or-update and delete operations.
        /// ExecuteABCXYZAnalysis and GetABCXYZEntries follow them.
        /// </summary>
        [OperationContract]
        GetABCXYZClassificationLimitsResponse GetABCXYZClassificationLimits(GetABCXYZClassificationLimitsRequest request);

        [OperationContract]
        AddOrUpdateABCXYZClassificationLimitResponse AddOrUpdateABCXYZClassificationLimit(AddOrUpdateABCXYZClassificationLimitRequest request);

        [OperationContract]
        DeleteABCXYZClassificationLimitsResponse DeleteABCXYZClassificationLimits(DeleteABCXYZClassificationLimitsRequest request);

        [OperationContract]
        ExecuteABCXYZAnalysisResponse ExecuteABCXYZAnalysis(ExecuteABCXYZAnalysisRequest request);

        [OperationContract]
        GetABCXYZEntriesResponse GetABCXYZEntries(GetABCXYZEntriesRequest request);

        /// <summary>
        /// TestMethod takes no request and returns void. A WCF void operation without IsOneWay
        /// still waits for the reply, so the caller blocks until the service returns.
        /// </summary>
        [OperationContract]
        void TestMethod();
    }
}
