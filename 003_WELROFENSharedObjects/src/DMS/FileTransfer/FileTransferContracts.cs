using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    // Requests and responses of IFileTransfer that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class FileUploadResponse : ServiceResponse { }
    [DataContract] public class FileUploadRequest : ServiceRequest { }
    [DataContract] public class FileDownloadResponse : ServiceResponse { }
    [DataContract] public class FileDownloadRequest : ServiceRequest { }
    [DataContract] public class UploadErpDocumentResponse : ServiceResponse { }
    [DataContract] public class UploadErpDocumentRequest : ServiceRequest { }
    [DataContract] public class ChangeDocumentResponse : ServiceResponse { }
    [DataContract] public class ChangeDocumentRequest : ServiceRequest { }
}
