/*
 * Serializable header status codes with explicit values 0 to 5; an enum field that is never set
 * reads as NotDefined.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    using System;

    [Serializable()]
    public enum RequestSupplierOrderStatusHeaderStatus
    {
        NotDefined = 0,
        Accepted = 1,
        AcceptedWithChanges = 2,
        Changed = 3,
        Hold = 4,
        Cancelled = 5
    }
}
