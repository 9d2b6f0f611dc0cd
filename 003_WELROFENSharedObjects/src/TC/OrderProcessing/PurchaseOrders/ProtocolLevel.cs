/*
 * Enum with two levels: Normal (implicit value 0) and High (implicit value 1).
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public enum ProtocolLevel
    {
        Normal,

        High
    }
}
