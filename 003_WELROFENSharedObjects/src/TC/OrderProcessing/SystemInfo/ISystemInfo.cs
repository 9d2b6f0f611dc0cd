/*
 * WCF service contract with five request and response operations, added to the members of
 * IBaseService. Four of them fetch system information for orders, delivery notes, invoices and
 * item prices. The fifth, GetPurchaseOrders, stands apart from the SystemInfo naming of the
 * others, and each has its own message types.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    #region Using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    #endregion

    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/SystemInfo.svc")]
    public interface ISystemInfo : IBaseService
    {
        [OperationContract]
        GetOrderSystemInfoResponse GetOrderSystemInfo(GetOrderSystemInfoRequest request);

        [OperationContract]
        GetDeliveryNoteSystemInfoResponse GetDeliveryNoteSystemInfo(GetDeliveryNoteSystemInfoRequest request);

        [OperationContract]
        GetInvoiceSystemInfoResponse GetInvoiceSystemInfo(GetInvoiceSystemInfoRequest request);

        [OperationContract]
        GetItemPricesSystemInfoResponse GetItemPricesSystemInfo(GetItemPricesSystemInfoRequest request);

        [OperationContract]
        GetPurchaseOrdersResponse GetPurchaseOrders(GetPurchaseOrdersRequest request);
    }
}
