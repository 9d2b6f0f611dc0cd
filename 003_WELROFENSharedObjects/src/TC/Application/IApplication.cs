/*
 * Declares a service contract with one operation, UpdateSession, which exchanges a request object
 * for a response object.
 */
namespace WELROFEN.SharedObjects.TC.Application
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/Application.svc")]
    public interface IApplication : IBaseService
    {
        [OperationContract]
        UpdateSessionResponse UpdateSession(UpdateSessionRequest request);
    }
}
