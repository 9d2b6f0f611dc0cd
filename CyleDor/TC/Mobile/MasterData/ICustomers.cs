/*
 * Declares the customer master-data web endpoints as two POST operations with JSON responses.
 * Under WebInvoke's default bare body style, each request object is the whole message body and
 * each response is returned unwrapped.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers;

namespace CyleDor.TC.Mobile.MasterData
{
    [ServiceContract]
    public interface ICustomers
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "SearchCustomer")]
        SearchCustomerResponse SearchCustomer(SearchCustomerRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetCustomer")]
        GetCustomerResponse GetCustomer(GetCustomerRequest request);
    }
}
