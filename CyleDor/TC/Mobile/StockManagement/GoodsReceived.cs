/*
 * Serves goods-received lookups to mobile clients as a WCF service with one instance and
 * concurrent calls, so each call uses only its own request, connection and response.
 * GetGoodsReceivedNote passes the request to the inherited ExecuteFunction together with the
 * library's PurchaseDeliveryNoteFunctions.GetGoodsReceivedNote. GetGoodsReceivedPurchaseOrder
 * first checks the purchase order's document lock and loads the order only when it is not locked.
 */
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived.DTO;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders;
using WELROFEN.LCFunctions.StockManagement;
using WELROFEN.LCFunctions.SmartCenter;
using WELROFEN.LCFunctions.SmartCenter.GoodsReceived;
using System;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace CyleDor.TC.Mobile.StockManagement
{
    /// <summary>
    /// Provides methods working with goods received
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class GoodsReceived : BaseService, IGoodsReceived
    {
        /// <summary>
        /// Gets the goods received note.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public GetGoodsReceivedNoteResponse GetGoodsReceivedNote(GetGoodsReceivedNoteRequest request)
        {
            // The four type arguments give the client request and response first, then the
            // library's request and response types that the passed function works with.
            return ExecuteFunction<GetGoodsReceivedNoteRequest, GetGoodsReceivedNoteResponse, WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects.GetGoodsReceivedNoteRequest, WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects.GetGoodsReceivedNoteResponse>(request, PurchaseDeliveryNoteFunctions.GetGoodsReceivedNote);
        }

        /// <summary>
        /// Gets the goods received note purchase order.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public GetGoodsReceivedPurchaseOrderResponse GetGoodsReceivedPurchaseOrder(GetGoodsReceivedPurchaseOrderRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<GetGoodsReceivedPurchaseOrderRequest, GetGoodsReceivedPurchaseOrderResponse>(request, (dbConn, req, response) =>
            {
                // The lock check on the purchase order runs first, and its result reaches the
                // client in IsLocked.
                response.IsLocked = WELROFEN.LCFunctions.SmartCenter.Common.CheckDocumentLock(dbConn, req.PurchaseOrderNumber, DocumentLockJournalDocumentJournalEnum.PurchaseOrder, returnIfLocked: true);
                // When the order is locked, PurchaseOrderData stays unset and the client receives
                // only the lock flag.
                if (!response.IsLocked)
                {
                    response.PurchaseOrderData = WELROFEN.LCFunctions.SmartCenter.GoodsReceived.PurchaseOrder.Get(dbConn, req.PurchaseOrderNumber).ConvertDTO<GoodsReceivedPurchaseOrderData>();
                }
            });
        }

    }
}
