/*
 * Filters the batch printing table by an order date range and two flags; each field is nullable.
 */
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class GetBatchPrintingTableFilter
    {
        public DateTime? PurchaseOrderDateFrom { get; set; }

        public DateTime? PurchaseOrderDateTo { get; set; }

        public bool? IsFinished { get; set; }

        public bool? IsReadyForPickup { get; set; }
    }
}
