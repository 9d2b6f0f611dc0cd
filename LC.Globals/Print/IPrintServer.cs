using System.Drawing.Printing;

namespace LC.Globals.Print
{
    /// <summary>
    /// The print server a library function prints and makes PDFs through (see
    /// IFunctionsContext.PrintServer).
    /// </summary>
    public interface IPrintServer
    {
        /// <summary>The PDF of a delivery note.</summary>
        byte[] CreateDeliveryNotePdf(long deliveryNoteNumber, string printProfile);

        /// <summary>Prints a delivery note.</summary>
        void PrintDeliveryNote(long deliveryNoteNumber, string printLayout, string printerName, int? copies);

        /// <summary>The PDF of an invoice.</summary>
        byte[] CreateInvoicePdf(long invoiceNumber, string printProfile);

        /// <summary>Prints an invoice.</summary>
        void PrintInvoice(long invoiceNumber, string printLayout, string printerName, int? copies);

        /// <summary>Prints a PDF on a printer.</summary>
        void PrintPdfToPrinter(byte[] content, int copies, string printerName, bool color, PaperSize paperSize);

        /// <summary>Prints labels of an item at a stock location.</summary>
        void PrintItemLabelFromStockLoc(string itemNumber, long? stockNumber, string stockLocationName, string serialNumber, string lotNumber, decimal? quantity, int? countLabels, string printLayout, string printerName);

        /// <summary>Prints a delivery proposal; false when the print server did not print it.</summary>
        bool PrintDeliveryProposal(long deliveryProposalNumber, string printerName, string printLayout, int? copies, PrintDeliveryProposalParameters parameters, out string usedPrinterName);
    }

    /// <summary>
    /// What a printed delivery proposal shows.
    /// </summary>
    public class PrintDeliveryProposalParameters
    {
        public bool WithDescriptionsFromMasterData { get; set; }
        public bool WithZeroPositions { get; set; }
        public bool WithPlannedQuantity { get; set; }
        public bool ShowOnlyWithdrawalLocations { get; set; }
        public bool SendToQueueMde { get; set; }
    }
}
