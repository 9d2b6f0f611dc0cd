using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Account operations that the app shares with the service's own account contract.
    /// </summary>
    // Not a [ServiceContract] of its own: its operations are exposed through the services' contracts that inherit it.
    public interface IAccount
    {
        [Obsolete]
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "ClearSession")]
        ClearSessionResponse ClearSession(ClearSessionRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "UserMFAData")]
        UserMFADataResponse UserMFAData(UserMFADataRequest request);
    }
}
