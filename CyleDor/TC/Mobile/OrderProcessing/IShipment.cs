/*
 * Declares the shipment web service contract, whose single POST operation creates a new shipment
 * and returns a JSON response.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Shipment;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    [ServiceContract]
    public interface IShipment
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "CreateNewShipment")]
        CreateNewShipmentResponse CreateNewShipment(CreateNewShipmentRequest request);
    }
}
