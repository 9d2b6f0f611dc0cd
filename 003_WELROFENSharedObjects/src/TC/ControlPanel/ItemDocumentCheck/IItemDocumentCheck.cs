/*
 * Declares a service contract for checking item documents: listing documents for items, checking
 * or deleting a document, and marking an item complete.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    using WELROFEN.Globals.Web;

    using System.ServiceModel;

    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/ItemDocumentCheck.svc")]
    public interface IItemDocumentCheck : IBaseService
    {
        [OperationContract]
        GetDocumentsForItemsResponse GetDocumentsForItems(GetDocumentsForItemsRequest request);

        [OperationContract]
        CheckItemDocumentResponse CheckItemDocument(CheckItemDocumentRequest request);

        [OperationContract]
        DeleteItemDocumentResponse DeleteItemDocument(DeleteItemDocumentRequest request);

        /// <summary>
        /// GetDocumentsForIncompleteItems reuses GetDocumentsForItemsRequest and
        /// GetDocumentsForItemsResponse, so changes to those types affect both listing operations.
        /// </summary>
        [OperationContract]
        GetDocumentsForItemsResponse GetDocumentsForIncompleteItems(GetDocumentsForItemsRequest request);

        [OperationContract]
        SetItemCompleteResponse SetItemComplete(SetItemCompleteRequest request);
    }
}
