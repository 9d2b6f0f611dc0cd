/*
 * Declares empty request and response types for order calls. These include creating invoices and
 * down-payment orders, order approval, delivery addresses, purchase price locks and invoice
 * batches. With no members of their own, each serializes only what its base carries, named after
 * the class and its CLR namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    // Requests and responses of IOrders that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class CreateInvoiceResponse : ServiceResponse { }
    [DataContract] public class CreateInvoiceRequest : ServiceRequest { }
    [DataContract] public class CreateDownPaymentOrderResponse : ServiceResponse { }
    [DataContract] public class CreateDownPaymentOrderRequest : ServiceRequest { }
    [DataContract] public class RepairOrderCompletedResponse : ServiceResponse { }
    [DataContract] public class RepairOrderCompletedRequest : ServiceRequest { }
    /// <summary>
    /// CreateReturnDeliveryNoteFromServicePoint is declared in the orders namespace. Its default
    /// contract namespace therefore follows this CLR namespace, not the delivery notes one.
    /// </summary>
    [DataContract] public class CreateReturnDeliveryNoteFromServicePointResponse : ServiceResponse { }
    [DataContract] public class CreateReturnDeliveryNoteFromServicePointRequest : ServiceRequest { }
    [DataContract] public class GetOpenOrdersForPurchaseOrderProposalResponse : ServiceResponse { }
    [DataContract] public class GetOpenOrdersForPurchaseOrderProposalRequest : ServiceRequest { }
    [DataContract] public class CheckPreferedManufacturerResponse : ServiceResponse { }
    [DataContract] public class CheckPreferedManufacturerRequest : ServiceRequest { }
    /// <summary>
    /// GetOrderApproval and CancelOrderApproval are separate pairs with equal content. Only their
    /// names keep them apart on the wire.
    /// </summary>
    [DataContract] public class GetOrderApprovalResponse : ServiceResponse { }
    [DataContract] public class GetOrderApprovalRequest : ServiceRequest { }
    [DataContract] public class CancelOrderApprovalResponse : ServiceResponse { }
    [DataContract] public class CancelOrderApprovalRequest : ServiceRequest { }
    [DataContract] public class GetDeliveryAddressesForOrdersResponse : ServiceResponse { }
    [DataContract] public class GetDeliveryAddressesForOrdersRequest : ServiceRequest { }
    [DataContract] public class LockPurchasePriceResponse : ServiceResponse { }
    [DataContract] public class LockPurchasePriceRequest : ServiceRequest { }
    [DataContract] public class GetOrdersForInvoiceBatchResponse : ServiceResponse { }
    /// <summary>
    /// Renaming any class here changes its default contract name, so serialized payloads that use
    /// the old name no longer map to it.
    /// </summary>
    [DataContract] public class GetOrdersForInvoiceBatchRequest : ServiceRequest { }
}
