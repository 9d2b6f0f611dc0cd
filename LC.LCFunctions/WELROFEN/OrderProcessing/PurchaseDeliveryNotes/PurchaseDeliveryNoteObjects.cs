using LC.LCFunctions.Common;
using WELROFEN.LCFunctions.SmartCenter.GoodsReceived;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects
{
    /// <summary>A new position for a purchase delivery note, booked at once.</summary>
    public class AddNewPurchaseDeliveryNoteItemRequest : FunctionRequest
    {
        public long? PurchaseDeliveryNoteNumber { get; set; }

        public PurchaseDeliveryNoteItem Item { get; set; }
    }

    public class AddNewPurchaseDeliveryNoteItemResponse : FunctionResponse
    {
        /// <summary>The index of the new position.</summary>
        public long? Weposinx { get; set; }
    }
}

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects
{
    /// <summary>The purchase order and supplier of a purchase delivery note.</summary>
    public class GetGoodsReceivedNoteRequest : FunctionRequest
    {
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }

    public class GetGoodsReceivedNoteResponse : FunctionResponse
    {
        public long? PurchaseOrderNumber { get; set; }

        public long? SupplierNumber { get; set; }
    }
}
