using System.Collections.Generic;

using LC.LCFunctions.Common;
using WELROFEN.LCFunctions.SmartCenter.GoodsReceived;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects
{
    /// <summary>The open purchase orders, of one supplier or of all.</summary>
    public class GetPurchaseOrdersRequest : FunctionRequest
    {
        public long? SupplierNumber { get; set; }
    }

    public class GetPurchaseOrdersResponse : FunctionResponse
    {
        public List<long> PurchaseOrderNumbers { get; set; }
    }

    /// <summary>A purchase delivery note of the given number for what is still open of a purchase order.</summary>
    public class CreatePurchaseDeliveryNoteFromPurchaseOrderRequest : FunctionRequest
    {
        public long? PurchaseOrderNumber { get; set; }

        public long? PurchaseDeliveryNoteNumber { get; set; }
    }

    public class CreatePurchaseDeliveryNoteFromPurchaseOrderResponse : FunctionResponse
    {
    }

    /// <summary>What is still open of a purchase order, as positions of a purchase delivery note.</summary>
    public class GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest : FunctionRequest
    {
        public long? PurchaseOrderNumber { get; set; }
    }

    public class GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse : FunctionResponse
    {
        public List<PurchaseDeliveryNoteItem> Positions { get; set; }
    }

    /// <summary>Finishes purchase orders.</summary>
    public class FinishPurchaseOrdersRequest : FunctionRequest
    {
        public List<long> PurchaseOrderNumbers { get; set; }
    }

    public class FinishPurchaseOrdersResponse : FunctionResponse
    {
    }
}
