/*
 * Document types whose values follow from their order: Undefined is 0, Order 1, DeliveryNote 2 and
 * Invoice 3.
 */
namespace WELROFEN.SharedObjects.TC.PriceManagement.PurchasePrices
{
    public enum GetCustomerSpecificPurchasePriceDocumentTypes
    {
        Undefined = 0, 
        Order, 
        DeliveryNote, 
        Invoice
    }
}
