/*
 * Declares the Edifact order service: checking whether orders exist, importing them, reading and
 * saving their positions, and checking and creating an order. It also has a parameterless test
 * call.
 */
using System.Xml.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Orders
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Orders.svc")]
    public interface IOrders : IBaseService
    {
        [OperationContract]
        ExistsOrdersResponse ExistsOrders(ExistsOrdersRequest request);

        [OperationContract]
        ImportOrdersResponse ImportOrders(ImportOrdersRequest request);

        [OperationContract]
        GetPositionsResponse GetPositions(GetPositionsRequest request);

        [OperationContract]
        SavePositionsResponse SavePositions(SavePositionsRequest request);

        [OperationContract]
        CheckOrderResponse CheckOrder(CheckOrderRequest request);

        [OperationContract]
        CreateOrderResponse CreateOrder(CreateOrderRequest request);

        /// <summary>
        /// Takes no request message and returns a bare bool instead of a response type.
        /// </summary>
        [OperationContract]
        bool TestMethod();
    }
}
