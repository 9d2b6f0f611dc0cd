/*
 * Exposes the settings web endpoints as two POST operations, each taking one request object and
 * answering in JSON.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings;

namespace CyleDor.TC.Mobile.Administration
{
    [ServiceContract]
    public interface ISettings
    {
        /// <summary>
        /// The UriTemplate is a fixed segment relative to the service's base address, so the
        /// request object carries all input.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetSettings")]
        GetSettingsResponse GetSettings(GetSettingsRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "InitSettings")]
        InitSettingsResponse InitSettings(InitSettingsRequest request);
    }
}
