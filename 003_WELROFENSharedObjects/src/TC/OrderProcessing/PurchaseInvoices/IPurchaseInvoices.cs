namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
    #region Using Directives


    using System.ServiceModel;
    
    using WELROFEN.Globals.Web;
    #endregion

    /// <summary>
    /// The document types for the commercial approval.
    /// </summary>
    public enum CommercialApprovalDocumentTypes
    {
        /// <summary>
        /// Here the undefined member is 2 rather than 0, so an unset field defaults to
        /// PurchaseDeliveryNote instead of Undefined. Code that needs to detect a missing type
        /// cannot rely on the default.
        /// </summary>
        PurchaseDeliveryNote = 0,
        PurchaseInvoice = 1,
        /// <summary>
        /// Undefined sits after the real types. New document types added above it would change its
        /// number, so append them after Undefined instead.
        /// </summary>
        Undefined = 2,
    }

    /// <summary>
    /// The purchase document types.
    /// </summary>
    public enum DocumentTypesEnum
    {
        /// <summary>
        /// This enum mirrors CommercialApprovalDocumentTypes value for value, with NotDefined in
        /// place of Undefined. Changing one without the other breaks any conversion that goes by
        /// number.
        /// </summary>
        PurchaseDeliveryNote = 0,
        PurchaseInvoice = 1,
        /// <summary>
        /// As with the approval types, the default value 0 is PurchaseDeliveryNote and not
        /// NotDefined.
        /// </summary>
        NotDefined = 2,
    }

    /// <summary>
    /// API Interface for the Purchase Invoices.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/PurchaseInvoices.svc")]
    public interface IPurchaseInvoices : IBaseService
    {
        #region Methods

        /// <summary>
        /// Loads all purchase invoice data for the form.
        /// </summary>
        /// <param name="request">The request for the LoadAllPurchaseInvoiceDataInForm method.</param>
        /// <returns>Returns the purchase invoice data.</returns>
        [OperationContract]
        LoadAllPurchaseInvoiceDataInFormResponse LoadAllPurchaseInvoiceDataInForm(LoadAllPurchaseInvoiceDataInFormRequest request);

        /// <summary>
        /// Updates the data in head position and all other tables.
        /// </summary>
        /// <param name="request">The request for the UpdateAllData method.</param>
        /// <returns>Returns the IS HIT.</returns>
        [OperationContract]
        UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

        /// <summary>
        /// Delete all sub positions from the purchase invoice if there are any and then delete the head positions.
        /// </summary>
        /// <param name="request">The request for the Delete method.</param>
        [OperationContract]
        DeleteResponse DeleteTransactionData(DeleteRequest request);

        /// <summary>
        /// Does the conmmercial approval.
        /// </summary>
        /// <param name="request">The request for the CommercialApproval method.</param>
        /// <returns>Returns a value indicating whether all documents been commercial approved.</returns>
        [OperationContract]
        CommercialApprovalResponse CommercialApproval(CommercialApprovalRequest request);

        /// <summary>
        /// Cancels the commercial approval.
        /// </summary>
        /// <param name="request">The request for the CancelCommercialApproval method.</param>
        /// <returns>Returns a value indicating wheter the commercial approval of all documents has been cancelled.</returns>
        [OperationContract]
        CancelCommercialApprovalResponse CancelCommercialApproval(CancelCommercialApprovalRequest request);

        /// <summary>
        /// Creates the commercial approval protocol file.
        /// </summary>
        /// <param name="request">The request for the CreateCommercialApprovalProtocolFile method.</param>
        /// <returns>Returns a the protocoll for which ther invoice has been approved and on which document was the approval done.</returns>
        [OperationContract]
        CreateCommercialApprovalProtocolFileResponse CreateCommercialApprovalProtocolFile(CreateCommercialApprovalProtocolFileRequest request);

        /// <summary>
        /// Loads all documents assigned to the position of an invoice that are eliigible for a price difference invoice.
        /// </summary>
        /// <param name="request">The request for the GetDocumentsForPriceDifference method.</param>
        /// <returns>Returns a datatable containing all documents.</returns>
        [OperationContract]
        GetDocumentsForPriceDifferenceResponse GetDocumentsForPriceDifference(GetDocumentsForPriceDifferenceRequest request);

        /// <summary>
        /// Updates the contents for a price difference invoice.
        /// </summary>
        /// <param name="request">The request for the UpdatePriceDifference method.</param>
        /// <returns>Returns a value indicating whether the update was succesfull.</returns>
        [OperationContract]
        UpdatePriceDifferenceResponse UpdatePriceDifference(UpdatePriceDifferenceRequest request);

        /// <summary>
        /// Gets a list of documents assigned to the given price difference invoice.
        /// </summary>
        /// <param name="request">The request for the GetAssignedDocumentsForPriceDifference method.</param>
        /// <returns>Returns a list of documents assigned to the given price difference invoice including position data.</returns>
        [OperationContract]
        GetAssignedDocumentsForPriceDifferenceResponse GetAssignedDocumentsForPriceDifference(GetAssignedDocumentsForPriceDifferenceRequest request);

        /// <summary>
        /// Cancels a price difference invoice.
        /// </summary>
        /// <param name="request">The request for the CancelPriceDifference method.</param>
        /// <returns>Returns a value indicating whether the price difference invoice was cancelled.</returns>
        [OperationContract]
        CancelPriceDifferenceResponse CancelPriceDifference(CancelPriceDifferenceRequest request);

        /// <summary>
        /// Updates the average prices
        /// </summary>
        /// <param name="request">The request for the UpdateAveragePrices method.</param>
        /// <returns>Returns a value if the average price has been updated.</returns>
        [OperationContract]
        UpdateAveragePricesResponse UpdateAveragePrices(UpdateAveragePricesRequest request);

        /// <summary>
        /// Runs the methode MakeCommittedValuation. Price will be changed with impact on inputdate prices available, average price, report account balances,
        /// documents assigned to position.
        /// </summary>
        /// <param name="request">The request for the ValuationByFifo method.</param>
        /// <returns>Returns a value indicating wheter the repricing was succesfull.</returns>
        [OperationContract]
        ValuationByFifoResponse ValuationByFifo(ValuationByFifoRequest request);

        /// <summary>
        /// Runs the methode MakeCommittedValuation. Price will be changed with impact on inputdate prices available, average price, report account balances,
        /// documents assigned to position.
        /// </summary>
        /// <param name="request">The request for the ValuationBySliding method.</param>
        /// <returns>Returns a value indicating wheter the repricing was succesfull.</returns>
        [OperationContract]
        ValuationBySlidingResponse ValuationBySliding(ValuationBySlidingRequest request);

        /// <summary>
        /// Calcs the cost price from a previous entered stock move.
        /// </summary>
        /// <param name="request">The request for the CalculateCostPrice method.</param>
        /// <returns>Returns the result of the committed valuation.</returns>
        [OperationContract]
        CalculateCostPriceResponse CalculateCostPrice(CalculateCostPriceRequest request);

        /// <summary>
        /// Creates a debit invoice.
        /// </summary>
        /// <param name="request">The request for the CreateDebitNote method.</param>
        /// <returns>Returns the header rid of the debit invoice.</returns>
        [OperationContract]
        CreateDebitNoteResponse CreateDebitNote(CreateDebitNoteRequest request);

        /// <summary>
        /// Sends the document to the dispo and performs stock posting immediately for each position if that is possible.
        /// </summary>
        /// <param name="request">The request for the StockPosting method.</param>
        /// <returns>Returns a value if any records were stock posted.</returns>
        [OperationContract]
        StockPostingResponse StockPosting(StockPostingRequest request);

        /// <summary>
        /// Imports the purchase invoice excel file in the database. Import will delet all previous entries in the temporary excel import tables and import
        /// the new positions.
        /// </summary>
        /// <param name="request">The request for the ImportPurchaseInvoiceExcel method.</param>
        /// <returns>Returns an array of error positions and first rows. every error position makes a new entry in two arrays.</returns>
        [OperationContract]
        ImportPurchaseInvoiceExcelResponse ImportPurchaseInvoiceExcel(ImportPurchaseInvoiceExcelRequest request);

        /// <summary>
        /// Set the bool is vat manually modified.
        /// </summary>
        /// <param name="request">The request for the SetIsVatManuallyModified method.</param>
        /// <returns>Returns true if the bool has been set.</returns>
        [OperationContract]
        SetIsVatManuallyModifiedResponse SetIsVatManuallyModified(SetIsVatManuallyModifiedRequest request);

        /// <summary>
        /// Deletes the purchase invoice positions.
        /// </summary>
        /// <param name="request">The request for the Delete method.</param>
        [OperationContract]
        DeletePurchaseInvoicePositionsResponse Delete(DeletePurchaseInvoicePositionsRequest request);

        /// <summary>
        /// Test method.
        /// </summary>
        /// <returns>Returns a test value.</returns>
        [OperationContract]
        decimal? TestMethod();

        #endregion
    }
}
