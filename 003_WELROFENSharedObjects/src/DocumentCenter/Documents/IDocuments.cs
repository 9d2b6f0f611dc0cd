/*
 * WCF contract at DocumentCenter/Documents.svc, extending IBaseService, that exposes a single
 * request/response operation, GetDocuments.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.DMS.Documents;

namespace WELROFEN.SharedObjects.DocumentCenter.Documents
{
    [ServiceContract]
    [ServiceUrl("DocumentCenter/Documents.svc")]
    public interface IDocuments : IBaseService
    {
        [OperationContract]
        GetDocumentsResponse GetDocuments(GetDocumentsRequest request);
    }
}
