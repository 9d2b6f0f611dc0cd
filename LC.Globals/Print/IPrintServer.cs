namespace LC.Globals.Print
{
    /// <summary>
    /// The print server a library function prints through (see
    /// IFunctionsContext.PrintServer).
    /// </summary>
    public interface IPrintServer
    {
        /// <summary>Prints a delivery note.</summary>
        void PrintDeliveryNote(long deliveryNoteNumber, string printLayout, string printerName, int? copies);

        /// <summary>Prints an invoice.</summary>
        void PrintInvoice(long invoiceNumber, string printLayout, string printerName, int? copies);

        /// <summary>Prints labels of an item at a stock location.</summary>
        void PrintItemLabelFromStockLoc(string itemNumber, long? stockNumber, string stockLocationName, string serialNumber, string lotNumber, decimal? quantity, int? countLabels, string printLayout, string printerName);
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
