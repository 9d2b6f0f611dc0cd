using System.Collections.Generic;

namespace WELROFEN.LCFunctions.OrderProcessing.DeliveryNotes
{
    /// <summary>What an invoice run for delivery notes made: the invoices and the delivery notes they bill.</summary>
    public class CreateUnitInvoicesSummary
    {
        public List<long> InvoiceNumbers { get; set; } = new List<long>();
        public List<long> DeliveryNoteNumbers { get; set; } = new List<long>();
    }
}
