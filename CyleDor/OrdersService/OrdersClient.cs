namespace CyleDor.OrdersService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OrdersClient : System.ServiceModel.ClientBase<IOrders>, IOrders {
        
        public OrdersClient() {
        }
        
        public OrdersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OrdersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrdersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrdersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WELROFEN.Globals.Web.GetPollingDataResponse GetPollingData(string database, string methodName, double sessionId) {
            return base.Channel.GetPollingData(database, methodName, sessionId);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.Globals.Web.GetPollingDataResponse> GetPollingDataAsync(string database, string methodName, double sessionId) {
            return base.Channel.GetPollingDataAsync(database, methodName, sessionId);
        }
        
        public void CancelAsync(string database, string methodName, double sessionId) {
            base.Channel.CancelAsync(database, methodName, sessionId);
        }
        
        public System.Threading.Tasks.Task CancelAsyncAsync(string database, string methodName, double sessionId) {
            return base.Channel.CancelAsyncAsync(database, methodName, sessionId);
        }
        
        public void TestMethod() {
            base.Channel.TestMethod();
        }
        
        public System.Threading.Tasks.Task TestMethodAsync() {
            return base.Channel.TestMethodAsync();
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceResponse CheckCreateDeliveryNoteInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceRequest request) {
            return base.Channel.CheckCreateDeliveryNoteInvoice(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceResponse> CheckCreateDeliveryNoteInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckCreateDeliveryNoteInvoiceRequest request) {
            return base.Channel.CheckCreateDeliveryNoteInvoiceAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse CreateDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteRequest request) {
            return base.Channel.CreateDeliveryNote(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteResponse> CreateDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteRequest request) {
            return base.Channel.CreateDeliveryNoteAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteResponse CreatePurchaseDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteRequest request) {
            return base.Channel.CreatePurchaseDeliveryNote(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteResponse> CreatePurchaseDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseDeliveryNoteRequest request) {
            return base.Channel.CreatePurchaseDeliveryNoteAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderResponse CreatePurchaseOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderRequest request) {
            return base.Channel.CreatePurchaseOrder(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderResponse> CreatePurchaseOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderRequest request) {
            return base.Channel.CreatePurchaseOrderAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitResponse CreatePurchaseOrderAtOrgUnit(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitRequest request) {
            return base.Channel.CreatePurchaseOrderAtOrgUnit(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitResponse> CreatePurchaseOrderAtOrgUnitAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreatePurchaseOrderAtOrgUnitRequest request) {
            return base.Channel.CreatePurchaseOrderAtOrgUnitAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemResponse CreateSetItem(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemRequest request) {
            return base.Channel.CreateSetItem(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemResponse> CreateSetItemAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSetItemRequest request) {
            return base.Channel.CreateSetItemAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyResponse Copy(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyRequest request) {
            return base.Channel.Copy(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyResponse> CopyAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyRequest request) {
            return base.Channel.CopyAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataResponse UpdateAllData(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataRequest request) {
            return base.Channel.UpdateAllData(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataResponse> UpdateAllDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAllDataRequest request) {
            return base.Channel.UpdateAllDataAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsResponse RefreshMasterDataPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsRequest request) {
            return base.Channel.RefreshMasterDataPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsResponse> RefreshMasterDataPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RefreshMasterDataPositionsRequest request) {
            return base.Channel.RefreshMasterDataPositionsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsResponse GetOrderPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsRequest request) {
            return base.Channel.GetOrderPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsResponse> GetOrderPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderPositionsRequest request) {
            return base.Channel.GetOrderPositionsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsResponse GetOrderSetItemPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsRequest request) {
            return base.Channel.GetOrderSetItemPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsResponse> GetOrderSetItemPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderSetItemPositionsRequest request) {
            return base.Channel.GetOrderSetItemPositionsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsResponse GetOrderAssemblyItemPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsRequest request) {
            return base.Channel.GetOrderAssemblyItemPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsResponse> GetOrderAssemblyItemPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderAssemblyItemPositionsRequest request) {
            return base.Channel.GetOrderAssemblyItemPositionsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormResponse LoadAllOrderDataInForm(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormRequest request) {
            return base.Channel.LoadAllOrderDataInForm(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormResponse> LoadAllOrderDataInFormAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LoadAllOrderDataInFormRequest request) {
            return base.Channel.LoadAllOrderDataInFormAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersResponse GetOpenAndAssignedOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersRequest request) {
            return base.Channel.GetOpenAndAssignedOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersResponse> GetOpenAndAssignedOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenAndAssignedOrdersRequest request) {
            return base.Channel.GetOpenAndAssignedOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersResponse UpdateAssignedOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersRequest request) {
            return base.Channel.UpdateAssignedOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersResponse> UpdateAssignedOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateAssignedOrdersRequest request) {
            return base.Channel.UpdateAssignedOrdersAsync(request);
        }
        
        public WELROFEN.Globals.Web.ServiceResponse RemoveFromConsignment(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RemoveFromConsignmentRequest request) {
            return base.Channel.RemoveFromConsignment(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.Globals.Web.ServiceResponse> RemoveFromConsignmentAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RemoveFromConsignmentRequest request) {
            return base.Channel.RemoveFromConsignmentAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsResponse CumulateOrderPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsRequest request) {
            return base.Channel.CumulateOrderPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsResponse> CumulateOrderPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrderPositionsRequest request) {
            return base.Channel.CumulateOrderPositionsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsResponse ConvertSetItemToItems(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsRequest request) {
            return base.Channel.ConvertSetItemToItems(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsResponse> ConvertSetItemToItemsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ConvertSetItemToItemsRequest request) {
            return base.Channel.ConvertSetItemToItemsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderResponse CreateSubsequentOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderRequest request) {
            return base.Channel.CreateSubsequentOrder(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderResponse> CreateSubsequentOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateSubsequentOrderRequest request) {
            return base.Channel.CreateSubsequentOrderAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersResponse CreateRepairOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersRequest request) {
            return base.Channel.CreateRepairOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersResponse> CreateRepairOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateRepairOrdersRequest request) {
            return base.Channel.CreateRepairOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersResponse GetOpenOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersRequest request) {
            return base.Channel.GetOpenOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersResponse> GetOpenOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersRequest request) {
            return base.Channel.GetOpenOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateResponse GetOpenOrdersForCumulate(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateRequest request) {
            return base.Channel.GetOpenOrdersForCumulate(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateResponse> GetOpenOrdersForCumulateAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForCumulateRequest request) {
            return base.Channel.GetOpenOrdersForCumulateAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateResponse GetOpenOrderPositionsForCumulate(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateRequest request) {
            return base.Channel.GetOpenOrderPositionsForCumulate(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateResponse> GetOpenOrderPositionsForCumulateAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrderPositionsForCumulateRequest request) {
            return base.Channel.GetOpenOrderPositionsForCumulateAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersResponse CumulateOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersRequest request) {
            return base.Channel.CumulateOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersResponse> CumulateOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CumulateOrdersRequest request) {
            return base.Channel.CumulateOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersResponse GetOpenOffersOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersRequest request) {
            return base.Channel.GetOpenOffersOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersResponse> GetOpenOffersOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOffersOrdersRequest request) {
            return base.Channel.GetOpenOffersOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberResponse ChangeCustomerNumber(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberRequest request) {
            return base.Channel.ChangeCustomerNumber(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberResponse> ChangeCustomerNumberAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeCustomerNumberRequest request) {
            return base.Channel.ChangeCustomerNumberAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeResponse ChangeShippingType(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeRequest request) {
            return base.Channel.ChangeShippingType(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeResponse> ChangeShippingTypeAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ChangeShippingTypeRequest request) {
            return base.Channel.ChangeShippingTypeAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumResponse GetAssemblyTotalSum(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumRequest request) {
            return base.Channel.GetAssemblyTotalSum(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumResponse> GetAssemblyTotalSumAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetAssemblyTotalSumRequest request) {
            return base.Channel.GetAssemblyTotalSumAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelResponse ImportOfferOrderExcel(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelRequest request) {
            return base.Channel.ImportOfferOrderExcel(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelResponse> ImportOfferOrderExcelAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportOfferOrderExcelRequest request) {
            return base.Channel.ImportOfferOrderExcelAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse Delete(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request) {
            return base.Channel.Delete(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse> DeleteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request) {
            return base.Channel.DeleteAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse DeleteTransactionData(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request) {
            return base.Channel.DeleteTransactionData(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteResponse> DeleteTransactionDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.DeleteRequest request) {
            return base.Channel.DeleteTransactionDataAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsResponse AddOrderPositions(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsRequest request) {
            return base.Channel.AddOrderPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsResponse> AddOrderPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.AddOrderPositionsRequest request) {
            return base.Channel.AddOrderPositionsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteResponse CopyPositionsIntoDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteRequest request) {
            return base.Channel.CopyPositionsIntoDeliveryNote(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteResponse> CopyPositionsIntoDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CopyPositionsIntoDeliveryNoteRequest request) {
            return base.Channel.CopyPositionsIntoDeliveryNoteAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsResponse GetCustomerSpecificOrderFields(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsRequest request) {
            return base.Channel.GetCustomerSpecificOrderFields(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsResponse> GetCustomerSpecificOrderFieldsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetCustomerSpecificOrderFieldsRequest request) {
            return base.Channel.GetCustomerSpecificOrderFieldsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsResponse SaveCustomerSpecificOrderFields(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsRequest request) {
            return base.Channel.SaveCustomerSpecificOrderFields(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsResponse> SaveCustomerSpecificOrderFieldsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SaveCustomerSpecificOrderFieldsRequest request) {
            return base.Channel.SaveCustomerSpecificOrderFieldsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountResponse UpdateDiscount(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountRequest request) {
            return base.Channel.UpdateDiscount(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountResponse> UpdateDiscountAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDiscountRequest request) {
            return base.Channel.UpdateDiscountAsync(request);
        }
        
        public WELROFEN.Globals.Web.ServiceResponse BreakUpAssemblyIntoCustomerOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.BreakUpAssemblyIntoCustomerOrderRequest request) {
            return base.Channel.BreakUpAssemblyIntoCustomerOrder(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.Globals.Web.ServiceResponse> BreakUpAssemblyIntoCustomerOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.BreakUpAssemblyIntoCustomerOrderRequest request) {
            return base.Channel.BreakUpAssemblyIntoCustomerOrderAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersResponse GetOpenSemiFinishedOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersRequest request) {
            return base.Channel.GetOpenSemiFinishedOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersResponse> GetOpenSemiFinishedOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenSemiFinishedOrdersRequest request) {
            return base.Channel.GetOpenSemiFinishedOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseResponse SendOrderResponse(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseRequest request) {
            return base.Channel.SendOrderResponse(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseResponse> SendOrderResponseAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.SendOrderResponseRequest request) {
            return base.Channel.SendOrderResponseAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderResponse CreateInvoicesForOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderRequest request) {
            return base.Channel.CreateInvoicesForOrder(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderResponse> CreateInvoicesForOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoicesForOrderRequest request) {
            return base.Channel.CreateInvoicesForOrderAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceResponse CreateInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceRequest request) {
            return base.Channel.CreateInvoice(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceResponse> CreateInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateInvoiceRequest request) {
            return base.Channel.CreateInvoiceAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceResponse CreateDownPaymentInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceRequest request) {
            return base.Channel.CreateDownPaymentInvoice(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceResponse> CreateDownPaymentInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentInvoiceRequest request) {
            return base.Channel.CreateDownPaymentInvoiceAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderResponse CreateDownPaymentOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderRequest request) {
            return base.Channel.CreateDownPaymentOrder(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderResponse> CreateDownPaymentOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDownPaymentOrderRequest request) {
            return base.Channel.CreateDownPaymentOrderAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderResponse ImportIdocOrder(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderRequest request) {
            return base.Channel.ImportIdocOrder(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderResponse> ImportIdocOrderAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.ImportIdocOrderRequest request) {
            return base.Channel.ImportIdocOrderAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeResponse GetTourByPostcode(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeRequest request) {
            return base.Channel.GetTourByPostcode(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeResponse> GetTourByPostcodeAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetTourByPostcodeRequest request) {
            return base.Channel.GetTourByPostcodeAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterResponse CreateDeliveryNoteParameter(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterRequest request) {
            return base.Channel.CreateDeliveryNoteParameter(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterResponse> CreateDeliveryNoteParameterAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteParameterRequest request) {
            return base.Channel.CreateDeliveryNoteParameterAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterResponse UpdateDeliveryNoteParameter(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterRequest request) {
            return base.Channel.UpdateDeliveryNoteParameter(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterResponse> UpdateDeliveryNoteParameterAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.UpdateDeliveryNoteParameterRequest request) {
            return base.Channel.UpdateDeliveryNoteParameterAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsResponse GetServicePoints(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsRequest request) {
            return base.Channel.GetServicePoints(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsResponse> GetServicePointsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetServicePointsRequest request) {
            return base.Channel.GetServicePointsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointResponse CreateDeliveryNoteToServicePoint(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointRequest request) {
            return base.Channel.CreateDeliveryNoteToServicePoint(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointResponse> CreateDeliveryNoteToServicePointAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateDeliveryNoteToServicePointRequest request) {
            return base.Channel.CreateDeliveryNoteToServicePointAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedResponse RepairOrderCompleted(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedRequest request) {
            return base.Channel.RepairOrderCompleted(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedResponse> RepairOrderCompletedAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.RepairOrderCompletedRequest request) {
            return base.Channel.RepairOrderCompletedAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointResponse CreateReturnDeliveryNoteFromServicePoint(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointRequest request) {
            return base.Channel.CreateReturnDeliveryNoteFromServicePoint(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointResponse> CreateReturnDeliveryNoteFromServicePointAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CreateReturnDeliveryNoteFromServicePointRequest request) {
            return base.Channel.CreateReturnDeliveryNoteFromServicePointAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalResponse GetOpenOrdersForPurchaseOrderProposal(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalRequest request) {
            return base.Channel.GetOpenOrdersForPurchaseOrderProposal(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalResponse> GetOpenOrdersForPurchaseOrderProposalAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOpenOrdersForPurchaseOrderProposalRequest request) {
            return base.Channel.GetOpenOrdersForPurchaseOrderProposalAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerResponse CheckPreferedManufacturer(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerRequest request) {
            return base.Channel.CheckPreferedManufacturer(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerResponse> CheckPreferedManufacturerAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CheckPreferedManufacturerRequest request) {
            return base.Channel.CheckPreferedManufacturerAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalResponse GetOrderApproval(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalRequest request) {
            return base.Channel.GetOrderApproval(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalResponse> GetOrderApprovalAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrderApprovalRequest request) {
            return base.Channel.GetOrderApprovalAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalResponse CancelOrderApproval(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalRequest request) {
            return base.Channel.CancelOrderApproval(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalResponse> CancelOrderApprovalAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.CancelOrderApprovalRequest request) {
            return base.Channel.CancelOrderApprovalAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersResponse GetDeliveryAddressesForOrders(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersRequest request) {
            return base.Channel.GetDeliveryAddressesForOrders(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersResponse> GetDeliveryAddressesForOrdersAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetDeliveryAddressesForOrdersRequest request) {
            return base.Channel.GetDeliveryAddressesForOrdersAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceResponse LockPurchasePrice(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceRequest request) {
            return base.Channel.LockPurchasePrice(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceResponse> LockPurchasePriceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.LockPurchasePriceRequest request) {
            return base.Channel.LockPurchasePriceAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchResponse GetOrdersForInvoiceBatch(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchRequest request) {
            return base.Channel.GetOrdersForInvoiceBatch(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchResponse> GetOrdersForInvoiceBatchAsync(WELROFEN.SharedObjects.TC.OrderProcessing.Orders.GetOrdersForInvoiceBatchRequest request) {
            return base.Channel.GetOrdersForInvoiceBatchAsync(request);
        }
    }
}
