/*
 * Position status codes with explicit values 0 to 6; an enum field that is never set reads as
 * NotDefined.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public enum RequestSupplierOrderStatusPositionStatus
    {
        NotDefined = 0,
        Accepted = 1,
        AcceptedWithChanges = 2,
        Added = 3,
        Changed = 4,
        Deleted = 5,
        NotAccepted = 6
    }
}
