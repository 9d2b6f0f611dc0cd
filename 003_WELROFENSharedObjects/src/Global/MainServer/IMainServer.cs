/*
 * WCF contract at Global/MainServer.svc for adding, removing and renaming web servers and reading
 * the configuration, with one request and one response object per operation. Unlike most contracts
 * here, it does not extend IBaseService.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    /// <summary>
    /// Service dealing with the karabo main server
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/MainServer.svc")]
    public interface IMainServer
    {
        [OperationContract]
        AddWebServerResponse AddWebServer(AddWebServerRequest request);

        [OperationContract]
        RemoveWebServerResponse RemoveWebServer(RemoveWebServerRequest request);

        [OperationContract]
        ChangeWebServerNameResponse ChangeWebServerName(ChangeWebServerNameRequest request);

        [OperationContract]
        GetConfigurationResponse GetConfiguration(GetConfigurationRequest request);
    }
}
