/*
 * WCF contract at Global/SubServer.svc that updates the license, the database list and the main
 * server name, with one request/response pair each. It does not extend IBaseService.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SubServer
{
    /// <summary>
    /// Service dealing with the desks
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/SubServer.svc")]
    public interface ISubServer
    {
        [OperationContract]
        UpdateLicenseResponse UpdateLicense(UpdateLicenseRequest request);

        [OperationContract]
        UpdateDatabasesResponse UpdateDatabases(UpdateDatabasesRequest request);

        [OperationContract]
        UpdateMainServerNameResponse UpdateMainServerName(UpdateMainServerNameRequest request);
    }
}
