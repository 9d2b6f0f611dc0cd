namespace CyleDor.DeliveryNotesService {
    using System.Diagnostics;
    using System.ServiceModel;
    using LC.Globals;
    using CyleDor.Common;
    using WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeliveryNoteClient : System.ServiceModel.ClientBase<CyleDor.DeliveryNotesService.IDeliveryNote>, CyleDor.DeliveryNotesService.IDeliveryNote {
        
        public DeliveryNoteClient() {
        }
        
        public DeliveryNoteClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeliveryNoteClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliveryNoteClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliveryNoteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Poll to get background process results.
        /// </summary>
        public WELROFEN.Globals.Web.GetPollingDataResponse GetPollingData(string database, string methodName, double sessionId) {
            return base.Channel.GetPollingData(database, methodName, sessionId);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.Globals.Web.GetPollingDataResponse> GetPollingDataAsync(string database, string methodName, double sessionId) {
            return base.Channel.GetPollingDataAsync(database, methodName, sessionId);
        }

        /// <summary>
        /// Cancel an async method and stop polling.
        /// </summary>
        public void CancelAsync(string database, string methodName, double sessionId) {
            base.Channel.CancelAsync(database, methodName, sessionId);
        }
        
        public System.Threading.Tasks.Task CancelAsyncAsync(string database, string methodName, double sessionId) {
            return base.Channel.CancelAsyncAsync(database, methodName, sessionId);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CopyPositionsIntoInvoiceResponse CopyPositionsIntoInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CopyPositionsIntoInvoiceRequest request) {
            return base.Channel.CopyPositionsIntoInvoice(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CopyPositionsIntoInvoiceResponse> CopyPositionsIntoInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CopyPositionsIntoInvoiceRequest request) {
            return base.Channel.CopyPositionsIntoInvoiceAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceResponse CreateInvoice(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceRequest request) {
            return base.Channel.CreateInvoice(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceResponse> CreateInvoiceAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateInvoiceRequest request) {
            return base.Channel.CreateInvoiceAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateUnitInvoicesResponse CreateUnitInvoices(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateUnitInvoicesRequest request) {
            return base.Channel.CreateUnitInvoices(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateUnitInvoicesResponse> CreateUnitInvoicesAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CreateUnitInvoicesRequest request) {
            return base.Channel.CreateUnitInvoicesAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetTotalWeightResponse GetTotalWeight(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetTotalWeightRequest request) {
            return base.Channel.GetTotalWeight(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetTotalWeightResponse> GetTotalWeightAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetTotalWeightRequest request) {
            return base.Channel.GetTotalWeightAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.UpdateAllDataResponse UpdateAllData(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.UpdateAllDataRequest request) {
            return base.Channel.UpdateAllData(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.UpdateAllDataResponse> UpdateAllDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.UpdateAllDataRequest request) {
            return base.Channel.UpdateAllDataAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.StockPostingResponse StockPosting(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.StockPostingRequest request) {
            return base.Channel.StockPosting(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.StockPostingResponse> StockPostingAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.StockPostingRequest request) {
            return base.Channel.StockPostingAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelStockPostingResponse CancelStockPosting(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelStockPostingRequest request) {
            return base.Channel.CancelStockPosting(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelStockPostingResponse> CancelStockPostingAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelStockPostingRequest request) {
            return base.Channel.CancelStockPostingAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ModifyPositionResponse ModifyPosition(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ModifyPositionRequest request) {
            return base.Channel.ModifyPosition(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ModifyPositionResponse> ModifyPositionAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ModifyPositionRequest request) {
            return base.Channel.ModifyPositionAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNotePositionsResponse AddDeliveryNotePositions(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNotePositionsRequest request) {
            return base.Channel.AddDeliveryNotePositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNotePositionsResponse> AddDeliveryNotePositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNotePositionsRequest request) {
            return base.Channel.AddDeliveryNotePositionsAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteResponse Delete(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteRequest request) {
            return base.Channel.Delete(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteResponse> DeleteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteRequest request) {
            return base.Channel.DeleteAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelDeliveryNoteResponse CancelDeliveryNote(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelDeliveryNoteRequest request) {
            return base.Channel.CancelDeliveryNote(request);
        }

        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelDeliveryNoteResponse> CancelDeliveryNoteAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.CancelDeliveryNoteRequest request)
        {
            return base.Channel.CancelDeliveryNoteAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteResponse DeleteTransactionData(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteRequest request) {
            return base.Channel.DeleteTransactionData(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteResponse> DeleteTransactionDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteRequest request) {
            return base.Channel.DeleteTransactionDataAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ChangeCustomerNumberResponse ChangeCustomerNumber(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ChangeCustomerNumberRequest request) {
            return base.Channel.ChangeCustomerNumber(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ChangeCustomerNumberResponse> ChangeCustomerNumberAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ChangeCustomerNumberRequest request) {
            return base.Channel.ChangeCustomerNumberAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDetailPositionsResponse GetDetailPositions(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDetailPositionsRequest request) {
            return base.Channel.GetDetailPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDetailPositionsResponse> GetDetailPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDetailPositionsRequest request) {
            return base.Channel.GetDetailPositionsAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddOrUpdateDetailPositionsResponse AddOrUpdateDetailPositions(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddOrUpdateDetailPositionsRequest request) {
            return base.Channel.AddOrUpdateDetailPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddOrUpdateDetailPositionsResponse> AddOrUpdateDetailPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddOrUpdateDetailPositionsRequest request) {
            return base.Channel.AddOrUpdateDetailPositionsAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteDetailPositionsResponse DeleteDetailPositions(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteDetailPositionsRequest request) {
            return base.Channel.DeleteDetailPositions(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteDetailPositionsResponse> DeleteDetailPositionsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeleteDetailPositionsRequest request) {
            return base.Channel.DeleteDetailPositionsAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportDeliveryNotesResponse ExportDeliveryNotes(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportDeliveryNotesRequest request) {
            return base.Channel.ExportDeliveryNotes(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportDeliveryNotesResponse> ExportDeliveryNotesAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportDeliveryNotesRequest request) {
            return base.Channel.ExportDeliveryNotesAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportConsignmentNotesResponse ExportConsignmentNotes(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportConsignmentNotesRequest request) {
            return base.Channel.ExportConsignmentNotes(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportConsignmentNotesResponse> ExportConsignmentNotesAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportConsignmentNotesRequest request) {
            return base.Channel.ExportConsignmentNotesAsync(request);
        }

        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportGoodsMovementsResponse ExportGoodsMovements(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportGoodsMovementsRequest request) {
            return base.Channel.ExportGoodsMovements(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportGoodsMovementsResponse> ExportGoodsMovementsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ExportGoodsMovementsRequest request) {
            return base.Channel.ExportGoodsMovementsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNoteExportQueueResponse AddDeliveryNoteExportQueue(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNoteExportQueueRequest request) {
            return base.Channel.AddDeliveryNoteExportQueue(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNoteExportQueueResponse> AddDeliveryNoteExportQueueAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.AddDeliveryNoteExportQueueRequest request) {
            return base.Channel.AddDeliveryNoteExportQueueAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckDataResponse GetDeliveryCheckData(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckDataRequest request) {
            return base.Channel.GetDeliveryCheckData(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckDataResponse> GetDeliveryCheckDataAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckDataRequest request) {
            return base.Channel.GetDeliveryCheckDataAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckTemporaryItemsResponse GetDeliveryCheckTemporaryItems(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckTemporaryItemsRequest request) {
            return base.Channel.GetDeliveryCheckTemporaryItems(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckTemporaryItemsResponse> GetDeliveryCheckTemporaryItemsAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckTemporaryItemsRequest request) {
            return base.Channel.GetDeliveryCheckTemporaryItemsAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckItemInfoResponse GetDeliveryCheckItemInfo(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckItemInfoRequest request) {
            return base.Channel.GetDeliveryCheckItemInfo(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckItemInfoResponse> GetDeliveryCheckItemInfoAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.GetDeliveryCheckItemInfoRequest request) {
            return base.Channel.GetDeliveryCheckItemInfoAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeliveryCheckAddEmptiesItemResponse DeliveryCheckAddEmptiesItem(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeliveryCheckAddEmptiesItemRequest request) {
            return base.Channel.DeliveryCheckAddEmptiesItem(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeliveryCheckAddEmptiesItemResponse> DeliveryCheckAddEmptiesItemAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.DeliveryCheckAddEmptiesItemRequest request) {
            return base.Channel.DeliveryCheckAddEmptiesItemAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ResetExportedFlagResponse ResetExportedFlag(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ResetExportedFlagRequest request) {
            return base.Channel.ResetExportedFlag(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ResetExportedFlagResponse> ResetExportedFlagAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.ResetExportedFlagRequest request) {
            return base.Channel.ResetExportedFlagAsync(request);
        }
        
        public WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.SetDeliveryNoteFlagResponse SetDeliveryNoteFlag(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.SetDeliveryNoteFlagRequest request) {
            return base.Channel.SetDeliveryNoteFlag(request);
        }
        
        public System.Threading.Tasks.Task<WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.SetDeliveryNoteFlagResponse> SetDeliveryNoteFlagAsync(WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes.SetDeliveryNoteFlagRequest request) {
            return base.Channel.SetDeliveryNoteFlagAsync(request);
        }
    }
}
