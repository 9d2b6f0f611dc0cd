/*
 * Declares the Edifact purchase order contract; its operation is named
 * ImportPurchaseOrderResponse, which is why the message names end in ResponseResponse and
 * ResponseRequest.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.PurchaseOrders
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/PurchaseOrders.svc")]
    public interface IPurchaseOrders : IBaseService
    {
        [OperationContract]
        ImportPurchaseOrderResponseResponse ImportPurchaseOrderResponse(ImportPurchaseOrderResponseRequest request);
    }
}
