/*
 * Describes one export outcome: the order numbers, whether the order was exported, an optional
 * preview and a Message. It has no DataMember attributes.
 */
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class ExportPurchaseOrderResultItem
    {
        public long PurchaseOrderNumber { get; set; }

        public string SupplierOrderNumber { get; set; }

        public bool IsExported { get; set; }

        public ExportDocumentPreview Preview { get; set; }

        public Message Message { get; set; }
    }
}
