/*
 * Declares the order web service contract with search and single-order retrieval over POST and
 * JSON responses. It extends IBaseService, so implementers must also provide that interface's
 * members.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    [ServiceContract]
    public interface IOrders : IBaseService
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "SearchOrder")]
        SearchOrderResponse SearchOrder(SearchOrderRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetBasket")]
        GetOrderResponse GetOrder(GetOrderRequest request);
    }
}
