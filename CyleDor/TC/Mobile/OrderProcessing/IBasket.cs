/*
 * Defines the basket web service contract, with six POST operations that list, read, update, fill,
 * convert and delete baskets, each answering in JSON. It extends IBaseService, so an implementing
 * service must also supply that interface's members alongside these operations.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    [ServiceContract]
    public interface IBasket : IBaseService
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetBaskets")]
        GetBasketsResponse GetBaskets(GetBasketsRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetBasket")]
        GetBasketResponse GetBasket(GetBasketRequest request);

        /// <summary>
        /// Each operation has its own request and response pair, so changing one operation's
        /// payload leaves the others' wire format unchanged.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "UpdateBasket")]
        UpdateBasketResponse UpdateBasket(UpdateBasketRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "AddBasketItems")]
        AddBasketItemsResponse AddBasketItems(AddBasketItemsRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "CreateOrderFromBasket")]
        CreateOrderFromBasketResponse CreateOrderFromBasket(CreateOrderFromBasketRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "DeleteBasket")]
        DeleteBasketResponse DeleteBasket(DeleteBasketRequest request);
    }
}
