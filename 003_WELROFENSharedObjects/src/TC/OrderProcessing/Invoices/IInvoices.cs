namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    #region Using Directives



    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    using WELROFEN.SmartMethods;
    #endregion


    /// <summary>
    /// API Interface for the Invoices
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/Invoices.svc")]
    public interface IInvoices : IBaseService
    {
        #region Methods

        /// <summary>
        /// Test method.
        /// </summary>
        [OperationContract]
        void TestMethod();

        /// <summary>
        /// Update all data assigned to the head.
        /// </summary>
        [OperationContract]
        UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

        /// <summary>
        /// Gets a new InvoiceNumber.
        /// </summary>
        /// <returns>Returns a InvoiceNumber.</returns>
        [OperationContract]
        GetNewInvoiceNumberResponse GetNewInvoiceNumber(GetNewInvoiceNumberRequest request);

        /// <summary>
        /// Gets the InvoicePositionIndex of a new InvoicePosition
        /// </summary>
        /// <param name="request">The request for the GetNewInvoicePositionIndex method.</param>
        /// <returns>Returns the InvoicePositionIndex.</returns>
        [OperationContract]
        GetNewInvoicePositionIndexResponse GetNewInvoicePositionIndex(GetNewInvoicePositionIndexRequest request);

        /// <summary>
        /// Gets the InvoicIndex of a new Invoice
        /// </summary>
        /// <param name="request">The request for the GetNewInvoiceIndex method.</param>
        /// <returns>Returns the InvoiceIndex.</returns>
        [OperationContract]
        GetNewInvoiceIndexResponse GetNewInvoiceIndex(GetNewInvoiceIndexRequest request);

        /// <summary>
        /// Creates an eInvoice link email xml.
        /// </summary>
        /// <param name="request">The request for the CreateEInvoiceEMailBodyXml method.</param>
        /// <returns>Returns the created xml.</returns>
        [OperationContract]
        CreateEInvoiceEMailBodyXmlResponse CreateEInvoiceEMailBodyXml(CreateEInvoiceEMailBodyXmlRequest request);

        /// <summary>
        /// Loads the invoice for a downpayment order.
        /// </summary>
        /// <param name="request">The request for the GetDownPaymentInvoiceForOrder method.</param>
        /// <returns>Returns down payment invoice</returns>
        [OperationContract]
        GetDownPaymentInvoiceForOrderResponse GetDownPaymentInvoiceForOrder(GetDownPaymentInvoiceForOrderRequest request);

        /// <summary>
        /// Gets the set positions for an assembly invoice.
        /// </summary>
        /// <param name="request">The request for the GetInvoiceSetItemPositions method.</param>
        /// <returns>Returns a a table containg the invoice and set position.</returns>
        [OperationContract]
        GetInvoiceSetItemPositionsResponse GetInvoiceSetItemPositions(GetInvoiceSetItemPositionsRequest request);

        /// <summary>
        /// Gets a list of all customers that have a delivery not with an open confirmed delivery date that is less than the due date for the InvoiceBatch
        /// </summary>
        /// <param name="request">The request for the GetCustomersToInvoice method.</param>
        /// <returns>Returns a list of all customers that have open delivery notes for the invoice batch</returns>
        [OperationContract]
        GetCustomersToInvoiceResponse GetCustomersToInvoice(GetCustomersToInvoiceRequest request);

        /// <summary>
        /// Gets the delivery notes that are assigend to an invoice batch.
        /// </summary>
        /// <param name="request">The request for the GetDeliveryNotesForInvoiceBatch method.</param>
        /// <returns>Returns a list of headeRids of delivery notes.</returns>
        [OperationContract]
        GetDeliveryNotesForInvoiceBatchResponse GetDeliveryNotesForInvoiceBatch(GetDeliveryNotesForInvoiceBatchRequest request);

        /// <summary>
        /// Gets all non printed Invoices assigned to an InvoiceBatch
        /// </summary>
        /// <param name="request">The request for the GetNonPrintedInvoicesForInvoiceBatch method.</param>
        /// <returns>Returns a list of HeaderRids of non printed invoices.</returns>
        [OperationContract]
        GetNonPrintedInvoicesForInvoiceBatchResponse GetNonPrintedInvoicesForInvoiceBatch(GetNonPrintedInvoicesForInvoiceBatchRequest request);

        /// <summary>
        /// Sorts a table with invoice headrids in the correct order
        /// </summary>
        /// <param name="request">The request for the SortInvoicesForInvoiceBatch method.</param>
        /// <returns>Returns a table of invoice headerrids sorted with the options send in the request.</returns>
        [OperationContract]
        SortInvoicesForInvoiceBatchResponse SortInvoicesForInvoiceBatch(SortInvoicesForInvoiceBatchRequest request);

        /// <summary>
        /// Imports the invoice position excel file in the database. Import will delet all previous entries in the temporary excel import tables and import
        /// the new positions.
        /// </summary>
        /// <param name="request">The request for the ImportInvoicePositionsExcel method.</param>
        /// <returns>Returns an array of error positions and first rows. every error position makes a new entry in two arrays.</returns>
        [OperationContract]
        ImportInvoicePositionsExcelResponse ImportInvoicePositionsExcel(ImportInvoicePositionsExcelRequest request);

        /// <summary>
        /// Delete all sub positions from the invoice if there are any and then delete the head positions.
        /// </summary>
        /// <param name="request">The request for the Delete method.</param>
        [OperationContract]
        DeleteResponse DeleteTransactionData(DeleteRequest request);

        /// <summary>
        /// Creates a partial invoice for an order that has down payment positions.
        /// </summary>
        /// <param name="request">The request for the CreatePartialInvoiceForOrder method.</param>
        /// <returns>Returns the head rid of the partial invoice.</returns>
        [OperationContract]
        CreatePartialInvoiceForOrderResponse CreatePartialInvoiceForOrder(CreatePartialInvoiceForOrderRequest request);

        /// <summary>
        ///Check if a partial invoice for the order exist, if not a new partial invoice is created. The head rid is retruned.
        /// </summary>
        /// <param name="request">The request for the GetPartialInvoiceForOrder method.</param>
        /// <returns>Returns the head rid of the partial invoice.</returns>
        [OperationContract]
        GetPartialInvoiceForOrderResponse GetPartialInvoiceForOrder(GetPartialInvoiceForOrderRequest request);

        /// <summary>
        /// Creates a final invoice for an order that has down payment positions.
        /// </summary>
        /// <param name="request">The request for the CreateFinalInvoiceForOrder method.</param>
        /// <returns>Returns a value indicating wheter the document was created successfully.</returns>
        [OperationContract]
        CreateFinalInvoiceForOrderResponse CreateFinalInvoiceForOrder(CreateFinalInvoiceForOrderRequest request);

        /// <summary>
        /// Gets the batch printing table.
        /// </summary>
        /// <param name="request">The request for the GetBatchPrintingTable method.</param>
        /// <returns>Returns the batch printing table.</returns>
        [OperationContract]
        GetBatchPrintingTableResponse GetBatchPrintingTable(GetBatchPrintingTableRequest request);

        /// <summary>
        /// Resets the exported flag for the given invoice.
        /// </summary>
        /// <param name="request">The request for the ResetExportedFlag method.</param>
        /// <returns>Returns null.</returns>
        [OperationContract]
        ResetExportedFlagResponse ResetExportedFlag(ResetExportedFlagRequest request);

        /// <summary>
        /// Export invoices to xml.
        /// </summary>
        /// <param name="request">The request for the ExportInvoices method.</param>
        /// <returns>Returns the result of the export.</returns>
        [OperationContract]
        ExportInvoicesResponse ExportInvoices(ExportInvoicesRequest request);

        /// <summary>
        /// Add invoice export queue.
        /// </summary>
        /// <param name="request">The request for the AddInvoiceExportQueue method.</param>
        /// <returns>Returns the result of the export.</returns>
        [OperationContract]
        AddInvoiceExportQueueResponse AddInvoiceExportQueue(AddInvoiceExportQueueRequest request);

        /// <summary>
        /// Changes the customer number of adddresses.
        /// </summary>
        /// <param name="request">The request containing:
        /// UnformatedCustomerNumber: The current customer number.
        /// UnformatedNewCustomerNumber: The new custoer number.
        /// AddressIndex: The address index of the address to change the customer number for.
        /// For all invoices that are using the specified address the customer number will be changed to the new customer number.</param>
        /// <returns>Returns a value indicating wheter the customer number for the address was changed.</returns>
        [OperationContract]
        ChangeCustomerNumberResponse ChangeCustomerNumber(ChangeCustomerNumberRequest request);

        /// <summary>
        /// Gets the print profile preset for the invoice.
        /// </summary>
        /// <param name="request">The request for the GetPrintProfilePresetForInvoice method.</param>
        /// <returns>Returns the print profile preset.</returns>
        [OperationContract]
        GetPrintProfilePresetForInvoiceResponse GetPrintProfilePresetForInvoice(GetPrintProfilePresetForInvoiceRequest request);

        /// <summary>
        /// Updates or creates a new entry of the internal invoicing settings.
        /// </summary>
        /// <param name="request">The request for the UpdateInternalInvoicingSettings method.</param>
        /// <returns>Returns the primary key of the created enty.</returns>
        [OperationContract]
        UpdateInternalInvoicingSettingsResponse UpdateInternalInvoicingSettings(UpdateInternalInvoicingSettingsRequest request);

        /// <summary>
        /// Deletes an entry of the internal invoicing settings.
        /// </summary>
        /// <param name="request">The request for the DeleteInternalInvoicingSettings method.</param>
        /// <returns>Returns the primary key of the deleted entry.</returns>
        [OperationContract]
        DeleteInternalInvoicingSettingsResponse DeleteInternalInvoicingSettings(DeleteInternalInvoicingSettingsRequest request);

        /// <summary>
        /// Gets the filtered internal invoicing settings.
        /// </summary>
        /// <param name="request">The request for the GetInternalInvoicingSettings method.</param>
        /// <returns>Returns a dataset containing the filtered internal invoicing.</returns>
        [OperationContract]
        GetInternalInvoicingSettingsResponse GetInternalInvoicingSettings(GetInternalInvoicingSettingsRequest request);

        /// <summary>
        /// Gets a list of all organisations linked to a job type in the internal invoicing settings.
        /// </summary>
        /// <param name="request">The request for the GetInternalInvoicingOrganisations method.</param>
        /// <returns>Returns a list of unique organisational unit rids linked to internal invoicing settings containing
        /// a given job type.</returns>
        [OperationContract]
        GetInternalInvoicingOrganisationsResponse GetInternalInvoicingOrganisations(GetInternalInvoicingOrganisationsRequest request);

        /// <summary>
        /// Gets all delivery notes for internal invoicing.
        /// </summary>
        /// <param name="request">The request for the GetDeliveryNotesForInternalInvoicing method.</param>
        /// <returns>Returns a list of deleviery notes for internal invoicing depending on the filter criteria
        /// and a list of job types for delivery notes that have no assigned job type.</returns>
        [OperationContract]
        GetDeliveryNotesForInternalInvoicingResponse GetDeliveryNotesForInternalInvoicing(GetDeliveryNotesForInternalInvoicingRequest request);

        /// <summary>
        /// Creates an internal invoice for all delivery notes linked to this invoice.
        /// </summary>
        /// <param name="request">The request for the CreateInternalInvoice method.</param>
        /// <returns>Returns the invoice headRid for the created invoice.</returns>
        [OperationContract]
        CreateInternalInvoiceResponse CreateInternalInvoice(CreateInternalInvoiceRequest request);

        #endregion
    }

    /// <summary>
    /// The types of internal invoicing.
    /// </summary>
    public enum InternalInvoicingTypeEnum
    {
        /// <summary>
        /// Zero is the value an unset field of this enum holds, so an internal invoicing setting
        /// that is never assigned a type counts as Company. Keep the explicit numbers fixed. Code
        /// that casts or stores them as integers would read existing values differently if they
        /// were renumbered.
        /// </summary>
        Company = 0,
        /// <summary>
        /// Renaming this member changes the name clients of these service contracts see, because
        /// enums without a data contract go over the wire by member name.
        /// </summary>
        Organisation = 1,
    }

    /// <summary>
    /// The types of valuta date calculation.
    /// </summary>
    public enum ValutaDateCalculationTypes
    {
        /// <summary>
        /// DoNothing takes zero so that a default or unset calculation type leaves the valuta date
        /// alone rather than picking one of the calculated variants.
        /// </summary>
        DoNothing = 0,

        /// <summary>
        /// The DllNumber attribute ties this member to an entry elsewhere in the system. Keep it
        /// together with the member when reordering, and do not reuse the number for a different
        /// member.
        /// </summary>
        [DllNumber(10696)]
        LastDayOfMonth = 1,

        /// <summary>
        /// InvoiceDate carries its own DllNumber in the same way as LastDayOfMonth. DoNothing has
        /// none, so code reading the attribute has to cope with a member that lacks it.
        /// </summary>
        [DllNumber(1759)]
        InvoiceDate = 2,
    }
}
