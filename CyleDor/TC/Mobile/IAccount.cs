/*
 * Defines the account web service contract: five session-related POST operations that each take
 * one request object and return a JSON response. It also extends the shared contract of the same
 * name from the connection models, imported under an alias so the two IAccount types do not clash.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Account;
using AccountContract = TC.Mobile.ConnectionModels.Models.Account.IAccount;

namespace CyleDor.TC.Mobile
{
    /// <summary>
    /// Because it inherits the aliased contract and IBaseService, an implementing class must
    /// provide those interfaces' members as well as the five operations declared here.
    /// </summary>
    [ServiceContract]
    public interface IAccount : AccountContract, IBaseService
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetDatabases")]
        GetDatabasesResponse GetDatabases(GetDatabasesRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "Login")]
        LoginResponse Login(LoginRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "Logoff")]
        LogoffResponse Logoff(LogoffRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetUser")]
        GetUserResponse GetUser(GetUserRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "CheckSessionValid")]
        CheckSessionValidResponse CheckSessionValid(CheckSessionValidRequest request);
    }
}
