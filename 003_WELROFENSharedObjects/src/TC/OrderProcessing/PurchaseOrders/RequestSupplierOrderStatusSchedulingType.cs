/*
 * Scheduling types with explicit values 0 to 3; an enum field that is never set reads as Planned.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public enum RequestSupplierOrderStatusSchedulingType
    {
        Planned = 0,
        Confirmed = 1,
        LeadTimePlanned = 2,
        VendorPlanned = 3
    }
}
