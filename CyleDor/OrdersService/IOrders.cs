namespace CyleDor.OrdersService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OrdersService.IOrders")]
    public interface IOrders {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseService/GetPollingData", ReplyAction="http://tempuri.org/IBaseService/GetPollingDataResponse")]
        WELROFEN.Globals.Web.GetPollingDataResponse GetPollingData(string database, string methodName, double sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseService/GetPollingData", ReplyAction="http://tempuri.org/IBaseService/GetPollingDataResponse")]
        System.Threading.Tasks.Task<WELROFEN.Globals.Web.GetPollingDataResponse> GetPollingDataAsync(string database, string methodName, double sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseService/CancelAsync", ReplyAction="http://tempuri.org/IBaseService/CancelAsyncResponse")]
        void CancelAsync(string database, string methodName, double sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseService/CancelAsync", ReplyAction="http://tempuri.org/IBaseService/CancelAsyncResponse")]
        System.Threading.Tasks.Task CancelAsyncAsync(string database, string methodName, double sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/TestMethod", ReplyAction="http://tempuri.org/IOrders/TestMethodResponse")]
        void TestMethod();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/TestMethod", ReplyAction="http://tempuri.org/IOrders/TestMethodResponse")]
        System.Threading.Tasks.Task TestMethodAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CheckCreateDeliveryNoteInvoice", ReplyAction="http://tempuri.org/IOrders/CheckCreateDeliveryNoteInvoiceResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceResponse CheckCreateDeliveryNoteInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CheckCreateDeliveryNoteInvoice", ReplyAction="http://tempuri.org/IOrders/CheckCreateDeliveryNoteInvoiceResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceResponse> CheckCreateDeliveryNoteInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDeliveryNote", ReplyAction="http://tempuri.org/IOrders/CreateDeliveryNoteResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse CreateDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDeliveryNote", ReplyAction="http://tempuri.org/IOrders/CreateDeliveryNoteResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse> CreateDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreatePurchaseDeliveryNote", ReplyAction="http://tempuri.org/IOrders/CreatePurchaseDeliveryNoteResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteResponse CreatePurchaseDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreatePurchaseDeliveryNote", ReplyAction="http://tempuri.org/IOrders/CreatePurchaseDeliveryNoteResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteResponse> CreatePurchaseDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreatePurchaseOrder", ReplyAction="http://tempuri.org/IOrders/CreatePurchaseOrderResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderResponse CreatePurchaseOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreatePurchaseOrder", ReplyAction="http://tempuri.org/IOrders/CreatePurchaseOrderResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderResponse> CreatePurchaseOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreatePurchaseOrderAtOrgUnit", ReplyAction="http://tempuri.org/IOrders/CreatePurchaseOrderAtOrgUnitResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitResponse CreatePurchaseOrderAtOrgUnit(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreatePurchaseOrderAtOrgUnit", ReplyAction="http://tempuri.org/IOrders/CreatePurchaseOrderAtOrgUnitResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitResponse> CreatePurchaseOrderAtOrgUnitAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateSetItem", ReplyAction="http://tempuri.org/IOrders/CreateSetItemResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemResponse CreateSetItem(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateSetItem", ReplyAction="http://tempuri.org/IOrders/CreateSetItemResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemResponse> CreateSetItemAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/Copy", ReplyAction="http://tempuri.org/IOrders/CopyResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyResponse Copy(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/Copy", ReplyAction="http://tempuri.org/IOrders/CopyResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyResponse> CopyAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateAllData", ReplyAction="http://tempuri.org/IOrders/UpdateAllDataResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataResponse UpdateAllData(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateAllData", ReplyAction="http://tempuri.org/IOrders/UpdateAllDataResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataResponse> UpdateAllDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/RefreshMasterDataPositions", ReplyAction="http://tempuri.org/IOrders/RefreshMasterDataPositionsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsResponse RefreshMasterDataPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/RefreshMasterDataPositions", ReplyAction="http://tempuri.org/IOrders/RefreshMasterDataPositionsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsResponse> RefreshMasterDataPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderPositions", ReplyAction="http://tempuri.org/IOrders/GetOrderPositionsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsResponse GetOrderPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderPositions", ReplyAction="http://tempuri.org/IOrders/GetOrderPositionsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsResponse> GetOrderPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderSetItemPositions", ReplyAction="http://tempuri.org/IOrders/GetOrderSetItemPositionsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsResponse GetOrderSetItemPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderSetItemPositions", ReplyAction="http://tempuri.org/IOrders/GetOrderSetItemPositionsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsResponse> GetOrderSetItemPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderAssemblyItemPositions", ReplyAction="http://tempuri.org/IOrders/GetOrderAssemblyItemPositionsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsResponse GetOrderAssemblyItemPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderAssemblyItemPositions", ReplyAction="http://tempuri.org/IOrders/GetOrderAssemblyItemPositionsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsResponse> GetOrderAssemblyItemPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/LoadAllOrderDataInForm", ReplyAction="http://tempuri.org/IOrders/LoadAllOrderDataInFormResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormResponse LoadAllOrderDataInForm(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/LoadAllOrderDataInForm", ReplyAction="http://tempuri.org/IOrders/LoadAllOrderDataInFormResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormResponse> LoadAllOrderDataInFormAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenAndAssignedOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenAndAssignedOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersResponse GetOpenAndAssignedOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenAndAssignedOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenAndAssignedOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersResponse> GetOpenAndAssignedOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateAssignedOrders", ReplyAction="http://tempuri.org/IOrders/UpdateAssignedOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersResponse UpdateAssignedOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateAssignedOrders", ReplyAction="http://tempuri.org/IOrders/UpdateAssignedOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersResponse> UpdateAssignedOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/RemoveFromConsignment", ReplyAction="http://tempuri.org/IOrders/RemoveFromConsignmentResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.Globals.WorkFlow.AutomatedTaskServiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.WorkFlow.AutomatedTasks.ExecuteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.Globals.Web.GetPollingDataResponse))]
        WELROFEN.Globals.Web.ServiceResponse RemoveFromConsignment(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RemoveFromConsignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/RemoveFromConsignment", ReplyAction="http://tempuri.org/IOrders/RemoveFromConsignmentResponse")]
        System.Threading.Tasks.Task<WELROFEN.Globals.Web.ServiceResponse> RemoveFromConsignmentAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RemoveFromConsignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CumulateOrderPositions", ReplyAction="http://tempuri.org/IOrders/CumulateOrderPositionsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsResponse CumulateOrderPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CumulateOrderPositions", ReplyAction="http://tempuri.org/IOrders/CumulateOrderPositionsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsResponse> CumulateOrderPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ConvertSetItemToItems", ReplyAction="http://tempuri.org/IOrders/ConvertSetItemToItemsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsResponse ConvertSetItemToItems(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ConvertSetItemToItems", ReplyAction="http://tempuri.org/IOrders/ConvertSetItemToItemsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsResponse> ConvertSetItemToItemsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateSubsequentOrder", ReplyAction="http://tempuri.org/IOrders/CreateSubsequentOrderResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderResponse CreateSubsequentOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateSubsequentOrder", ReplyAction="http://tempuri.org/IOrders/CreateSubsequentOrderResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderResponse> CreateSubsequentOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateRepairOrders", ReplyAction="http://tempuri.org/IOrders/CreateRepairOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersResponse CreateRepairOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateRepairOrders", ReplyAction="http://tempuri.org/IOrders/CreateRepairOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersResponse> CreateRepairOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersResponse GetOpenOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersResponse> GetOpenOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrdersForCumulate", ReplyAction="http://tempuri.org/IOrders/GetOpenOrdersForCumulateResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateResponse GetOpenOrdersForCumulate(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrdersForCumulate", ReplyAction="http://tempuri.org/IOrders/GetOpenOrdersForCumulateResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateResponse> GetOpenOrdersForCumulateAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrderPositionsForCumulate", ReplyAction="http://tempuri.org/IOrders/GetOpenOrderPositionsForCumulateResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateResponse GetOpenOrderPositionsForCumulate(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrderPositionsForCumulate", ReplyAction="http://tempuri.org/IOrders/GetOpenOrderPositionsForCumulateResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateResponse> GetOpenOrderPositionsForCumulateAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CumulateOrders", ReplyAction="http://tempuri.org/IOrders/CumulateOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersResponse CumulateOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CumulateOrders", ReplyAction="http://tempuri.org/IOrders/CumulateOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersResponse> CumulateOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOffersOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenOffersOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersResponse GetOpenOffersOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOffersOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenOffersOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersResponse> GetOpenOffersOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ChangeCustomerNumber", ReplyAction="http://tempuri.org/IOrders/ChangeCustomerNumberResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberResponse ChangeCustomerNumber(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ChangeCustomerNumber", ReplyAction="http://tempuri.org/IOrders/ChangeCustomerNumberResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberResponse> ChangeCustomerNumberAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ChangeShippingType", ReplyAction="http://tempuri.org/IOrders/ChangeShippingTypeResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeResponse ChangeShippingType(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ChangeShippingType", ReplyAction="http://tempuri.org/IOrders/ChangeShippingTypeResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeResponse> ChangeShippingTypeAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetAssemblyTotalSum", ReplyAction="http://tempuri.org/IOrders/GetAssemblyTotalSumResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumResponse GetAssemblyTotalSum(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetAssemblyTotalSum", ReplyAction="http://tempuri.org/IOrders/GetAssemblyTotalSumResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumResponse> GetAssemblyTotalSumAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ImportOfferOrderExcel", ReplyAction="http://tempuri.org/IOrders/ImportOfferOrderExcelResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelResponse ImportOfferOrderExcel(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ImportOfferOrderExcel", ReplyAction="http://tempuri.org/IOrders/ImportOfferOrderExcelResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelResponse> ImportOfferOrderExcelAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/Delete", ReplyAction="http://tempuri.org/IOrders/DeleteResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse Delete(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/Delete", ReplyAction="http://tempuri.org/IOrders/DeleteResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse> DeleteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/DeleteTransactionData", ReplyAction="http://tempuri.org/IOrders/DeleteTransactionDataResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse DeleteTransactionData(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/DeleteTransactionData", ReplyAction="http://tempuri.org/IOrders/DeleteTransactionDataResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse> DeleteTransactionDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/AddOrderPositions", ReplyAction="http://tempuri.org/IOrders/AddOrderPositionsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsResponse AddOrderPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/AddOrderPositions", ReplyAction="http://tempuri.org/IOrders/AddOrderPositionsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsResponse> AddOrderPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CopyPositionsIntoDeliveryNote", ReplyAction="http://tempuri.org/IOrders/CopyPositionsIntoDeliveryNoteResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteResponse CopyPositionsIntoDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CopyPositionsIntoDeliveryNote", ReplyAction="http://tempuri.org/IOrders/CopyPositionsIntoDeliveryNoteResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteResponse> CopyPositionsIntoDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetCustomerSpecificOrderFields", ReplyAction="http://tempuri.org/IOrders/GetCustomerSpecificOrderFieldsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsResponse GetCustomerSpecificOrderFields(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetCustomerSpecificOrderFields", ReplyAction="http://tempuri.org/IOrders/GetCustomerSpecificOrderFieldsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsResponse> GetCustomerSpecificOrderFieldsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/SaveCustomerSpecificOrderFields", ReplyAction="http://tempuri.org/IOrders/SaveCustomerSpecificOrderFieldsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsResponse SaveCustomerSpecificOrderFields(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/SaveCustomerSpecificOrderFields", ReplyAction="http://tempuri.org/IOrders/SaveCustomerSpecificOrderFieldsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsResponse> SaveCustomerSpecificOrderFieldsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateDiscount", ReplyAction="http://tempuri.org/IOrders/UpdateDiscountResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountResponse UpdateDiscount(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateDiscount", ReplyAction="http://tempuri.org/IOrders/UpdateDiscountResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountResponse> UpdateDiscountAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/BreakUpAssemblyIntoCustomerOrder", ReplyAction="http://tempuri.org/IOrders/BreakUpAssemblyIntoCustomerOrderResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.Globals.WorkFlow.AutomatedTaskServiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.WorkFlow.AutomatedTasks.ExecuteResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WELROFEN.Globals.Web.GetPollingDataResponse))]
        WELROFEN.Globals.Web.ServiceResponse BreakUpAssemblyIntoCustomerOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.BreakUpAssemblyIntoCustomerOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/BreakUpAssemblyIntoCustomerOrder", ReplyAction="http://tempuri.org/IOrders/BreakUpAssemblyIntoCustomerOrderResponse")]
        System.Threading.Tasks.Task<WELROFEN.Globals.Web.ServiceResponse> BreakUpAssemblyIntoCustomerOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.BreakUpAssemblyIntoCustomerOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenSemiFinishedOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenSemiFinishedOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersResponse GetOpenSemiFinishedOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenSemiFinishedOrders", ReplyAction="http://tempuri.org/IOrders/GetOpenSemiFinishedOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersResponse> GetOpenSemiFinishedOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/SendOrderResponse", ReplyAction="http://tempuri.org/IOrders/SendOrderResponseResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseResponse SendOrderResponse(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/SendOrderResponse", ReplyAction="http://tempuri.org/IOrders/SendOrderResponseResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseResponse> SendOrderResponseAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateInvoicesForOrder", ReplyAction="http://tempuri.org/IOrders/CreateInvoicesForOrderResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderResponse CreateInvoicesForOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateInvoicesForOrder", ReplyAction="http://tempuri.org/IOrders/CreateInvoicesForOrderResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderResponse> CreateInvoicesForOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateInvoice", ReplyAction="http://tempuri.org/IOrders/CreateInvoiceResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceResponse CreateInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateInvoice", ReplyAction="http://tempuri.org/IOrders/CreateInvoiceResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceResponse> CreateInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDownPaymentInvoice", ReplyAction="http://tempuri.org/IOrders/CreateDownPaymentInvoiceResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceResponse CreateDownPaymentInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDownPaymentInvoice", ReplyAction="http://tempuri.org/IOrders/CreateDownPaymentInvoiceResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceResponse> CreateDownPaymentInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDownPaymentOrder", ReplyAction="http://tempuri.org/IOrders/CreateDownPaymentOrderResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderResponse CreateDownPaymentOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDownPaymentOrder", ReplyAction="http://tempuri.org/IOrders/CreateDownPaymentOrderResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderResponse> CreateDownPaymentOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ImportIdocOrder", ReplyAction="http://tempuri.org/IOrders/ImportIdocOrderResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderResponse ImportIdocOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/ImportIdocOrder", ReplyAction="http://tempuri.org/IOrders/ImportIdocOrderResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderResponse> ImportIdocOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetTourByPostcode", ReplyAction="http://tempuri.org/IOrders/GetTourByPostcodeResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeResponse GetTourByPostcode(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetTourByPostcode", ReplyAction="http://tempuri.org/IOrders/GetTourByPostcodeResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeResponse> GetTourByPostcodeAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDeliveryNoteParameter", ReplyAction="http://tempuri.org/IOrders/CreateDeliveryNoteParameterResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterResponse CreateDeliveryNoteParameter(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDeliveryNoteParameter", ReplyAction="http://tempuri.org/IOrders/CreateDeliveryNoteParameterResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterResponse> CreateDeliveryNoteParameterAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateDeliveryNoteParameter", ReplyAction="http://tempuri.org/IOrders/UpdateDeliveryNoteParameterResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterResponse UpdateDeliveryNoteParameter(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/UpdateDeliveryNoteParameter", ReplyAction="http://tempuri.org/IOrders/UpdateDeliveryNoteParameterResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterResponse> UpdateDeliveryNoteParameterAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetServicePoints", ReplyAction="http://tempuri.org/IOrders/GetServicePointsResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsResponse GetServicePoints(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetServicePoints", ReplyAction="http://tempuri.org/IOrders/GetServicePointsResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsResponse> GetServicePointsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDeliveryNoteToServicePoint", ReplyAction="http://tempuri.org/IOrders/CreateDeliveryNoteToServicePointResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointResponse CreateDeliveryNoteToServicePoint(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateDeliveryNoteToServicePoint", ReplyAction="http://tempuri.org/IOrders/CreateDeliveryNoteToServicePointResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointResponse> CreateDeliveryNoteToServicePointAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/RepairOrderCompleted", ReplyAction="http://tempuri.org/IOrders/RepairOrderCompletedResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedResponse RepairOrderCompleted(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/RepairOrderCompleted", ReplyAction="http://tempuri.org/IOrders/RepairOrderCompletedResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedResponse> RepairOrderCompletedAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateReturnDeliveryNoteFromServicePoint", ReplyAction="http://tempuri.org/IOrders/CreateReturnDeliveryNoteFromServicePointResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointResponse CreateReturnDeliveryNoteFromServicePoint(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CreateReturnDeliveryNoteFromServicePoint", ReplyAction="http://tempuri.org/IOrders/CreateReturnDeliveryNoteFromServicePointResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointResponse> CreateReturnDeliveryNoteFromServicePointAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrdersForPurchaseOrderProposal", ReplyAction="http://tempuri.org/IOrders/GetOpenOrdersForPurchaseOrderProposalResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalResponse GetOpenOrdersForPurchaseOrderProposal(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOpenOrdersForPurchaseOrderProposal", ReplyAction="http://tempuri.org/IOrders/GetOpenOrdersForPurchaseOrderProposalResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalResponse> GetOpenOrdersForPurchaseOrderProposalAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CheckPreferedManufacturer", ReplyAction="http://tempuri.org/IOrders/CheckPreferedManufacturerResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerResponse CheckPreferedManufacturer(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CheckPreferedManufacturer", ReplyAction="http://tempuri.org/IOrders/CheckPreferedManufacturerResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerResponse> CheckPreferedManufacturerAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderApproval", ReplyAction="http://tempuri.org/IOrders/GetOrderApprovalResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalResponse GetOrderApproval(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrderApproval", ReplyAction="http://tempuri.org/IOrders/GetOrderApprovalResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalResponse> GetOrderApprovalAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CancelOrderApproval", ReplyAction="http://tempuri.org/IOrders/CancelOrderApprovalResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalResponse CancelOrderApproval(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/CancelOrderApproval", ReplyAction="http://tempuri.org/IOrders/CancelOrderApprovalResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalResponse> CancelOrderApprovalAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetDeliveryAddressesForOrders", ReplyAction="http://tempuri.org/IOrders/GetDeliveryAddressesForOrdersResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersResponse GetDeliveryAddressesForOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetDeliveryAddressesForOrders", ReplyAction="http://tempuri.org/IOrders/GetDeliveryAddressesForOrdersResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersResponse> GetDeliveryAddressesForOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/LockPurchasePrice", ReplyAction="http://tempuri.org/IOrders/LockPurchasePriceResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceResponse LockPurchasePrice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/LockPurchasePrice", ReplyAction="http://tempuri.org/IOrders/LockPurchasePriceResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceResponse> LockPurchasePriceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrdersForInvoiceBatch", ReplyAction="http://tempuri.org/IOrders/GetOrdersForInvoiceBatchResponse")]
        WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchResponse GetOrdersForInvoiceBatch(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrders/GetOrdersForInvoiceBatch", ReplyAction="http://tempuri.org/IOrders/GetOrdersForInvoiceBatchResponse")]
        System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchResponse> GetOrdersForInvoiceBatchAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchRequest request);
    }
}
