/*
 * Lists document kinds with fixed integer values 0 to 5 under a DbConstraint on ZVD_BELEGART, and
 * all but Undefinied carry a DllNumber.
 */
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.VAT
{
    [DbConstraint("ZVD_BELEGART", ValueType = ValueType.Int)]
    public enum DocumentTypeEnum
    {
        Undefinied = 0,
        [DllNumber(11805)]
        OfferOrder = 1,
        [DllNumber(1590)]
        ConsignmentNote = 2,
        [DllNumber(2261)]
        DeliveryNote = 3,
        [DllNumber(2265)]
        PurchaseOrder = 4,
        [DllNumber(2272)]
        PurchaseDeliveryNote = 5
    }
}
