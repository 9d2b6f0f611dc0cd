/*
 * Defines the purchase order web service contract: six POST operations that validate order
 * numbers, check locks, create a delivery note from an order, read the positions that order would
 * contribute, finish orders and list orders. Routes are literal segments matching the operation
 * names, and every response is JSON. The contract does not extend IBaseService.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    [ServiceContract]
    public interface IPurchaseOrders
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetIsPurchaseOrderNumberValid")]
        GetIsPurchaseOrderNumberValidResponse GetIsPurchaseOrderNumberValid(GetIsPurchaseOrderNumberValidRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetIsPurchaseOrderLocked")]
        GetIsPurchaseOrderLockedResponse GetIsPurchaseOrderLocked(GetIsPurchaseOrderLockedRequest request);

        /// <summary>
        /// This operation's request and response types come from the purchase-order models
        /// namespace, the only model namespace imported here, even though its name refers to
        /// delivery notes, whose own operations are declared in IPurchaseDeliveryNotes.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "CreatePurchaseDeliveryNoteFromPurchaseOrder")]
        CreatePurchaseDeliveryNoteFromPurchaseOrderResponse CreatePurchaseDeliveryNoteFromPurchaseOrder(CreatePurchaseDeliveryNoteFromPurchaseOrderRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetPurchaseDeliveryNotePositionsFromPurchaseOrder")]
        GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse GetPurchaseDeliveryNotePositionsFromPurchaseOrder(GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "FinishPurchaseOrders")]
        FinishPurchaseOrdersResponse FinishPurchaseOrders(FinishPurchaseOrdersRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetPurchaseOrders")]
        GetPurchaseOrdersResponse GetPurchaseOrders(GetPurchaseOrdersRequest request);
    }
}
