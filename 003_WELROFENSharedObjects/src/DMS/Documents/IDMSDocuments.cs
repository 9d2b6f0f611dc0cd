/*
 * Declares the WCF contract tagged with DMS/Documents.svc for working on stored documents. It
 * covers listing and fetching, delete and restore, properties and document types, check-out, index
 * updates, renaming, PDF signing, comments, stamps and accountings. Each operation except
 * TestMethod takes one request object and returns one response object, and the contract inherits
 * the members of IBaseService. SignatureDocumentType sits beside the contract as an enum whose
 * members carry DllNumber values.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [ServiceContract]
    [ServiceUrl("DMS/Documents.svc")]
    public interface IDocuments : IBaseService
    {
        [OperationContract]
        GetDocumentsResponse GetDocuments(GetDocumentsRequest request);

        [OperationContract]
        GetDocumentResponse GetDocument(GetDocumentRequest request);

		[OperationContract]
        DeleteDocumentResponse DeleteDocument(DeleteDocumentRequest request);

		[OperationContract]
        RestoreDocumentResponse RestoreDocument(RestoreDocumentRequest request);

        [OperationContract]
        GetDocumentPropertiesResponse GetDocumentProperties(GetDocumentPropertiesRequest request);

		[OperationContract]
        GetDocumentTypePropertiesResponse GetDocumentTypeProperties(GetDocumentTypePropertiesRequest request);

        [OperationContract]
        UpdateOneDocumentPropertyResponse UpdateOneDocumentProperty(UpdateOneDocumentPropertyRequest request);

		[OperationContract]
        GetSearchPropertiesResponse GetSearchProperties(GetSearchPropertiesRequest request);

        [OperationContract]
        UpdateDocumentTypeResponse UpdateDocumentType(UpdateDocumentTypeRequest request);

        [OperationContract]
        InsertDocumentTypeResponse InsertDocumentType(InsertDocumentTypeRequest request);

        /// <summary>
        /// CheckOutDocument and UndoCheckOutDocument are paired here. The check-in step is
        /// CheckInDocument on the file transfer contract.
        /// </summary>
        [OperationContract]
        CheckOutDocumentResponse CheckOutDocument(CheckOutDocumentRequest request);

        [OperationContract]
        UndoCheckOutDocumentResponse UndoCheckOutDocument(UndoCheckOutDocumentRequest request);

        [OperationContract]
        ReplaceDocumentTypeResponse ReplaceDocumentType(ReplaceDocumentTypeRequest request);

        [OperationContract]
        GetDocumentsForIndexUpdateResponse GetDocumentsForIndexUpdate(GetDocumentsForIndexUpdateRequest request);

        [OperationContract]
        UpdateDocumentIndexResponse UpdateDocumentIndex(UpdateDocumentIndexRequest request);

        [OperationContract]
        RenameFileResponse RenameFile(RenameFileRequest request);

        [OperationContract]
        GetErpDocumentNumberResponse GetErpDocumentNumber(GetErpDocumentNumberRequest request);

        [OperationContract]
        GetSubsequentDocumentsResponse GetSubsequentDocuments(GetSubsequentDocumentsRequest request);

        [OperationContract]
        GetDocumentByBarcodeScanResponse GetDocumentByBarcodeScan(GetDocumentByBarcodeScanRequest request);

        /// <summary>
        /// Signing has three operations: store a signed PDF, cancel a signing, and list the
        /// available signature pads.
        /// </summary>
        [OperationContract]
        SignPdfAndStoreDocumentResponse SignPdfAndStoreDocument(SignPdfAndStoreDocumentRequest request);

        [OperationContract]
        CancelSignPdfResponse CancelSignPdf(CancelSignPdfRequest request);

        [OperationContract]
        GetAvailableSignaturePadsResponse GetAvailableSignaturePads(GetAvailableSignaturePadsRequest request);

        [OperationContract]
        GetDocumentGuidsForDMSResponse GetDocumentGuidsForDMS(GetDocumentGuidsForDMSRequest request);

        [OperationContract]
        AddCommentResponse AddComment(AddCommentRequest request);

        [OperationContract]
        AddStampResponse AddStamp(AddStampRequest request);

        [OperationContract]
        GetChangeDocumentDatasResponse GetChangeDocumentDatas(GetChangeDocumentDatasRequest request);

        [OperationContract]
        GetAccountingsResponse GetAccountings(GetAccountingsRequest request);

        [OperationContract]
        AddOrUpdateAccountingResponse AddOrUpdateAccounting(AddOrUpdateAccountingRequest request);

        [OperationContract]
        DeleteAccountingsResponse DeleteAccountings(DeleteAccountingsRequest request);
        /// <summary>
        /// TestMethod takes no request and returns void. Without IsOneWay it is still
        /// request-reply, so the caller waits until the service has finished.
        /// </summary>
        [OperationContract]
        void TestMethod();
    }

    /// <summary>
    /// Explicit values start at 1, so an unset field of this type holds 0, which matches no named
    /// member.
    /// </summary>
    public enum SignatureDocumentType
    {
        [DllNumber(6543)]
        OffersOrder = 1,

        [DllNumber(2261)]
        DeliveryNote = 2,

        [DllNumber(8461)]
        CustodyAgreement = 3,

        /// <summary>
        /// StockRemovalMessage carries the same DllNumber value as CustodyAgreement, so that value
        /// alone does not tell the two apart.
        /// </summary>
        [DllNumber(8461)]
        StockRemovalMessage = 4,

        /// <summary>
        /// WebCRMCustomForm has no DllNumber attribute, so code that reads that attribute finds
        /// none for this member.
        /// </summary>
        WebCRMCustomForm = 5
    }

}
