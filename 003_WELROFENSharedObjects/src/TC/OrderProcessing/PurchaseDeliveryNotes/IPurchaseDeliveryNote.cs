namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    #region Using Directives


    using System.ServiceModel;

    using WELROFEN.Globals.Web;
    #endregion

    /// <summary>
    /// The document types for the cost price calculation.
    /// </summary>
    public enum CostPriceCalculationDocumentEnum
    {
        /// <summary>
        /// The numbering here matches CommercialApprovalDocumentTypes and DocumentTypesEnum, which
        /// also use 0 for PurchaseDeliveryNote and 1 for PurchaseInvoice. Keep them aligned if
        /// values are converted between these enums by number.
        /// </summary>
        PurchaseDeliveryNote = 0,
        /// <summary>
        /// This enum has no undefined member, so zero, the default, always means
        /// PurchaseDeliveryNote. A request that forgets the field is treated as a delivery note
        /// calculation.
        /// </summary>
        PurchaseInvoice = 1,
    }

    /// <summary>
    /// API Interface for the Purchase Delivery Note.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/PurchaseDeliveryNote.svc")]
    public interface IPurchaseDeliveryNote : IBaseService
    {
        #region Methods

        /// <summary>
        /// Loads all purchase delivery note data for the form.
        /// </summary>
        [OperationContract]
        LoadAllPurchaseDeliveryNoteDataInFormResponse LoadAllPurchaseDeliveryNoteDataInForm(LoadAllPurchaseDeliveryNoteDataInFormRequest request);

        /// <summary>
        /// Gets the position dataset for the given head Rid
        /// </summary>
        /// <param name="request">The request for the GetPositionsDataSet method.</param>
        /// <returns>Returns the postion dataset</returns>
        [OperationContract]
        GetPositionsDataSetResponse GetPositionsDataSet(GetPositionsDataSetRequest request);

        /// <summary>
        /// Updates the purchase delivery note objects
        /// </summary>
        /// <param name="request">The request for the UpdatAllData method.</param>
        [OperationContract]
        UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

        /// <summary>
        /// Creates the SF# shipment file.
        /// </summary>
        /// <param name="request">The request for the CreateShipmentFile method.</param>
        /// <returns>The Shipment objet.</returns>
        [OperationContract]
        CreateShipmentFileResponse CreateShipmentFile(CreateShipmentFileRequest request);

        /// <summary>
        /// Gets the special approval positions. Spacial approval is done through a lc* scrip. first changes are written to disc, after script
        /// processing the table is filled, otherwise is empty.
        /// </summary>
        /// <param name="request">The request for the GetSpecialApprovalPositions method.</param>
        /// <returns>Returns special approval positions. if ther are any.</returns>
        [OperationContract]
        GetSpecialApprovalPositionsResponse GetSpecialApprovalPositions(GetSpecialApprovalPositionsRequest request);

        /// <summary>
        /// Deletes the head position and all sub position.
        /// </summary>
        /// <param name="request">The request for the Delete method.</param>
        [OperationContract]
        DeleteResponse Delete(DeleteRequest request);

        /// <summary>
        /// Addes purchase delivery note positions from the table.
        /// </summary>
        /// <param name="request">The request for the AddPurchaseDeliveryNotePositions method.</param>
        /// <returns>Returns the info messages for new positions, the new positions and also the purchase delivery note positions DataTabel from service integration.</returns>
        [OperationContract]
        AddPurchaseDeliveryNotePositionsResponse AddPurchaseDeliveryNotePositions(AddPurchaseDeliveryNotePositionsRequest request);

        /// <summary>
        /// Gets the cost price calculation. Is a first approach for the cost price calculation dialog.
        /// </summary>
        /// <param name="request">The request for the GetCostPriceCalculation method.</param>
        /// <returns>Returns the initial data for the cost price calculation dialogue</returns>
        [OperationContract]
        GetCostPriceCalculationResponse GetCostPriceCalculation(GetCostPriceCalculationRequest request);

        /// <summary>
        /// Stores all cost price calculation positions software internal into costpricecalc and does a final commit store in acceleratior into cost_price_calculation.
        /// </summary>
        /// <param name="request">The request for the AddOrUpdateCostPriceCalculation method.</param>
        /// <returns>Returns a value indicatin if calulation has been stored.</returns>
        [OperationContract]
        AddOrUpdateCostPriceCalculationResponse AddOrUpdateCostPriceCalculation(AddOrUpdateCostPriceCalculationRequest request);

        /// <summary>
        /// Add selected documents to the serial number delivery note.
        /// </summary>
        /// <param name="request">Request for the method</param>
        /// <returns>Returns the data table with the columns: a PositionRid and the document it would be post;</returns>
        [OperationContract]
        AddSerialNumberDocumentsResponse AddSerialNumberDocuments(AddSerialNumberDocumentsRequest request);

        /// <summary>
        /// Creates the cash purchase invoice
        /// </summary>
        /// <param name="request">The request for the CreateCashPurchaseInvoice method.</param>
        /// <returns>Returns the id of the created invoice</returns>
        [OperationContract]
        CreateCashPurchaseInvoiceResponse CreateCashPurchaseInvoice(CreateCashPurchaseInvoiceRequest request);

        /// <summary>
        /// Get the payment values for the cash purchase invoice
        /// </summary>
        /// <param name="request">The request for the GetPurchaseDeliveryNotePaymentValues method.</param>
        /// <returns>Returns the information required for the payment</returns>
        [OperationContract]
        GetPurchaseDeliveryNotePaymentValuesResponse GetPurchaseDeliveryNotePaymentValues(GetPurchaseDeliveryNotePaymentValuesRequest request);
        
        /// <summary>
        /// Sends the document to the dispo and performs stock posting immediately for each position if that is possible.
        /// </summary>
        /// <param name="request">The request for the StockPosting method.</param>
        /// <returns>Returns a value if any records were stock posted.</returns>
        [OperationContract]
        StockPostingResponse StockPosting(StockPostingRequest request);

        /// <summary>
        /// Cancels the stock posting.
        /// </summary>
        /// <param name="request">The request for the CancelStockPosting method.</param>
        /// <returns>Returns the booleans for success of inbound and outbound stocks.</returns>
        [OperationContract]
        CancelStockPostingResponse CancelStockPosting(CancelStockPostingRequest request);

        /// <summary>
        /// Exports the goods movements for the dispo.
        /// </summary>
        /// <param name="request">The request for the ExportGoodsMovements method.</param>
        /// <returns>Returns the count of exported goods movements.</returns>
        [OperationContract]
        ExportGoodsMovementsResponse ExportGoodsMovements(ExportGoodsMovementsRequest request);

        /// <summary>
        /// Sets the outbound transfer for consignment warehouse delivery note finished, no matter if the document has been stock posted or not.
        /// </summary>
        /// <param name="request">The request for the SetOUDeliveryNoteFinished method.</param>
        /// <returns>Returns the number of affected records.</returns>
        [OperationContract]
        SetOUDeliveryNoteFinishedResponse SetOUDeliveryNoteFinished(SetOUDeliveryNoteFinishedRequest request);

        /// <summary>
        /// Set the bool is vat manually modified.
        /// </summary>
        /// <param name="request">The request for the SetIsVatManuallyModified method.</param>
        /// <returns>Returns true if the bool has been set.</returns>
        [OperationContract]
        SetIsVatManuallyModifiedResponse SetIsVatManuallyModified(SetIsVatManuallyModifiedRequest request);

        /// <summary>
        /// Creates the purchase invoice.
        /// </summary>
        /// <param name="request">The request for the CreatePurchaseInvoice method.</param>
        /// <returns>Returns a value indicating whether a invoice was created.</returns>
        [OperationContract]
        CreatePurchaseInvoiceResponse CreatePurchaseInvoice(CreatePurchaseInvoiceRequest request);

        #endregion

    }
}
