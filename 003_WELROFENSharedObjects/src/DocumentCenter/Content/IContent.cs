/*
 * WCF contract at DocumentCenter/Content.svc whose single operation, DoWork, takes and returns
 * nothing.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DocumentCenter.Content
{
    [ServiceContract]
    [ServiceUrl("DocumentCenter/Content.svc")]
    public interface IContent : IBaseService
    {
        [OperationContract]
        void DoWork();
    }
}
