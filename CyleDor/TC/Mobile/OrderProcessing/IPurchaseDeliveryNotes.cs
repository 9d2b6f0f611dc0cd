/*
 * Defines the purchase delivery note web service contract: five POST operations that check whether
 * a note number is valid or locked, add or update a note item, add a new item and finish a note.
 * Each takes a single request object in the body and returns a JSON response. No base contract is
 * inherited.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    [ServiceContract]
    public interface IPurchaseDeliveryNotes
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetIsPurchaseDeliveryNoteNumberValid")]
        GetIsPurchaseDeliveryNoteNumberValidResponse GetIsPurchaseDeliveryNoteNumberValid(GetIsPurchaseDeliveryNoteNumberValidRequest request);

        /// <summary>
        /// AddOrUpdatePurchaseDeliveryNoteItem and AddNewPurchaseDeliveryNoteItem are distinct
        /// operations with distinct request types, so a client selects between them by the route it
        /// posts to.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "AddOrUpdatePurchaseDeliveryNoteItem")]
        AddOrUpdatePurchaseDeliveryNoteItemResponse AddOrUpdatePurchaseDeliveryNoteItem(AddOrUpdatePurchaseDeliveryNoteItemRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "FinishPurchaseDeliveryNote")]
        FinishPurchaseDeliveryNoteResponse FinishPurchaseDeliveryNote(FinishPurchaseDeliveryNoteRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetIsPurchaseDeliveryNoteLocked")]
        GetIsPurchaseDeliveryNoteLockedResponse GetIsPurchaseDeliveryNoteLocked(GetIsPurchaseDeliveryNoteLockedRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "AddNewPurchaseDeliveryNoteItem")]
        AddNewPurchaseDeliveryNoteItemResponse AddNewPurchaseDeliveryNoteItem(AddNewPurchaseDeliveryNoteItemRequest request);
    }
}
