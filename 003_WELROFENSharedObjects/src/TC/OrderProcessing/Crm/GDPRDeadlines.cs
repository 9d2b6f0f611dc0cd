/*
 * Holds nine nullable integer deadlines, one for each kind of document or record. Each property
 * carries a DbField attribute whose first argument is FRISTEN for all nine and whose second
 * argument is different for each, pairing the property with that name. Because every deadline is
 * int?, one with no value stays null instead of becoming 0.
 */
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class GDPRDeadlines
    {
        [DbField("FRISTEN", "ALLGEMEIN")]
        public int? GeneralDeadLine { get; set; }

        [DbField("FRISTEN", "ANGEBOTE")]
        public int? OffersDeadLine { get; set; }

        [DbField("FRISTEN", "AUFTRAEGE")]
        public int? OrdersDeadLine { get; set; }

        [DbField("FRISTEN", "LIEFERSCHEINE")]
        public int? DeliveryNotesDeadLine { get; set; }

        [DbField("FRISTEN", "RECHNUNGEN")]
        public int? InvoicesDeadLine { get; set; }

        [DbField("FRISTEN", "VORGAENGE")]
        public int? ProcessesDeadLine { get; set; }

        [DbField("FRISTEN", "POS")]
        public int? POSDeadLine { get; set; }

        [DbField("FRISTEN", "ANFRAGEN")]
        public int? InquiryDeadLine { get; set; }

        [DbField("FRISTEN", "TEILRECHNUNGEN")]
        public int? PartialInvoicesDeadLine { get; set; }
    }
}
