namespace WELROFEN.SharedObjects.TC.Dms
{
    /// <summary>
    /// Defines the DocumentType
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Represents sales.xs@OffersOrder
        /// </summary>
        OffersOrder = 1,

        /// <summary>
        /// Represents sales.xs@PurchaseOrder
        /// </summary>
        PurchaseOrder = 2,

        /// <summary>
        /// Represents sales.xs@AssemblyOrder
        /// </summary>
        AssemblyOrder = 3,

        /// <summary>
        /// Represents sales.xs@Invoice - but this should be PurchaseInvoice!
        /// </summary>
        PurchaseInvoice = 4,

        /// <summary>
        /// Represents sales.xs@DeliveryNote - but this should be PurchaseDeliveryNote!
        /// </summary>
        PurchaseDeliveryNote = 5,

        /// <summary>
        /// Represents sales.xs@DeliveryNote
        /// </summary>
        DeliveryNote = 6,

        /// <summary>
        /// Values without documentation comments. The numbers are persisted or exchanged, so they
        /// must not be changed. Gaps such as 7 to 90 and 102 to 1001 keep the groups apart.
        /// </summary>
        Invoice = 7,
        CrmProcess = 90,
        Customer = 101,
        Supplier = 102,
        /// <summary>
        /// 1001 and above are used for serial and lot numbers.
        /// </summary>
        SerialNumber = 1001,
        LotNumber = 1002,
    }
}
