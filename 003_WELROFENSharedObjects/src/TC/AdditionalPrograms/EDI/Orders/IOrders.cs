/*
 * Declares the WCF service contract for importing EDI orders: one request/response operation,
 * exposed at the relative .svc path given in ServiceUrl.
 */
using System.Xml.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.EDI.Orders
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/EDI/Orders.svc")]
    public interface IOrders : IBaseService
    {
        [OperationContract]
        ImportOrdersResponse ImportOrders(ImportOrdersRequest request);
    }
}
