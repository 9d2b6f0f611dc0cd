/*
 * Exposes global lookup and localisation operations over POST with JSON responses. Like the
 * account contract, it extends a same-named shared contract from the connection models, imported
 * under an alias, and IBaseService, so implementers must supply their members too.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Global;
using GlobalContract = TC.Mobile.ConnectionModels.Models.Global.IGlobal;

namespace CyleDor.TC.Mobile
{
    [ServiceContract]
    public interface IGlobal : GlobalContract, IBaseService
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetSelectList")]
        GetSelectListResponse GetSelectList(GetSelectListRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "Localise")]
        LocaliseResponse Localise(LocaliseRequest request);
    }
}
