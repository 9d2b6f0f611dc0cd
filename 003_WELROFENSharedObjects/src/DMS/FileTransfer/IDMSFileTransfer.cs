/*
 * Declares the WCF contract tagged with DMS/FileTransfer.svc for moving document files. It covers
 * upload and download, ERP document upload, check-in, scanned-document import, barcode lookups and
 * document change. Each operation except TestMethod takes one request and returns one response,
 * and the members of IBaseService are inherited.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [ServiceContract]
    [ServiceUrl("DMS/FileTransfer.svc")]
    public interface IFileTransfer : IBaseService
    {
        [OperationContract]
        FileUploadResponse FileUpload(FileUploadRequest request);

        [OperationContract]
        FileDownloadResponse FileDownload(FileDownloadRequest request);

        [OperationContract]
        UploadErpDocumentResponse UploadErpDocument(UploadErpDocumentRequest request);

        [OperationContract]
        CheckInDocumentResponse CheckInDocument(CheckInDocumentRequest request);


        [OperationContract]
        CheckScannedBarcodeResponse CheckScannedBarcode(CheckScannedBarcodeRequest request);

        [OperationContract]
        ImportScannedDocumentResponse ImportScannedDocument(ImportScannedDocumentRequest request);

        [OperationContract]
        GetScanDatesByUserResponse GetScanDatesByUser(GetScanDatesByUserRequest request);

        [OperationContract]
        GetImportedDocumentsByUserAndIdResponse GetImportedDocumentsByUserAndId(GetImportedDocumentsByUserAndIdRequest request);


        [OperationContract]
        GetOpenImportedDocumentsByUserResponse GetOpenImportedDocumentsByUser(GetOpenImportedDocumentsByUserRequest request);


        [OperationContract]
        GetBarcodeResponse GetBarcode(GetBarcodeRequest request);


        [OperationContract]
        ChangeDocumentResponse ChangeDocument(ChangeDocumentRequest request);

        [OperationContract]
        void TestMethod();
    }

    /// <summary>
    /// Members take the implicit values 0 to 3 in declaration order, so Start is also the value of
    /// an unset field. Inserting a member earlier shifts the numbers of every member after it.
    /// </summary>
    public enum FileUploadTypes
    {
        Start,
        Increment,
        Finish,
        Full
    }
}
