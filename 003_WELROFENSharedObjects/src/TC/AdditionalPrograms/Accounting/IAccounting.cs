/*
 * Declares the WCF service contract for accounting work. It fetches companies and checks for
 * existing records, and it exports invoices, purchase invoices, delivery notes, customers,
 * suppliers, item files, point of sale, DMS, production and internal withdrawal data. Further
 * operations reset transfers, handle check exceptions, import credit limits and open accounting,
 * update open items, sales figures and booking numbers, read print-source journals, keep logbook
 * entries, translations and free fields, and manage service types, separate account settings and
 * configuration. Each operation except TestMethod takes one request object and returns one
 * response object. The interface fixes no order between calls and holds no state of its own.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{

    /// <summary>
    /// Interface for Web Services
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Accounting/Accounting.svc")]
    public interface IAccounting : IBaseService
    {
        #region TestMethod

        /// <summary>
        /// A void operation without IsOneWay is still request-reply in WCF, so the client waits for
        /// the service to finish and faults still reach it.
        /// </summary>
        [OperationContract]
        void TestMethod();

        #endregion

        #region GetCompanies

        [OperationContract]
        GetCompaniesResponse GetCompanies(GetCompaniesRequest request);

        #endregion GetCompanies

        #region CheckForExistingAccountingRecords

        [OperationContract]
        CheckForExistingAccountingRecordsResponse CheckForExistingAccountingRecords(CheckForExistingAccountingRecordsRequest request);

        #endregion

        #region ExportInvoices
        
        /// <summary>
        /// The export operations for invoices, purchase invoices and delivery notes each have their
        /// own request and response types, so their parameters can differ independently.
        /// </summary>
        [OperationContract]
        ExportInvoicesResponse ExportInvoices(ExportInvoicesRequest request);

        #endregion ExportInvoices

        #region ExportPurchaseInvoices

        [OperationContract]
        ExportPurchaseInvoicesResponse ExportPurchaseInvoices(ExportPurchaseInvoicesRequest request);

        #endregion ExportPurchaseInvoices

        #region ExportDeliveryNotes

        [OperationContract]
        ExportDeliveryNotesResponse ExportDeliveryNotes(ExportDeliveryNotesRequest request);
        #endregion ExportDeliveryNotes

        #region ResetTransfer

        /// <summary>
        /// The operation is named ResetTransfer while its request and response types use the plural
        /// ResetTransfers, and clients bind to the method name.
        /// </summary>
        [OperationContract]
        ResetTransfersResponse ResetTransfer(ResetTransfersRequest request);

        #endregion ResetTransfer

        #region GetCheckExceptions

        [OperationContract]
        GetCheckExceptionsResponse GetCheckExceptions(GetCheckExceptionsRequest request);

        #endregion

        #region UpdateCheckExceptions

        [OperationContract]
        UpdateCheckExceptionsResponse UpdateCheckExceptions(UpdateCheckExceptionsRequest request);

        #endregion

        #region Credit limitation
        /// <summary>
        /// The method name ImportCreditlimitNTCS differs from its types, which read
        /// ImportCreditlimitFromNTCS.
        /// </summary>
        [OperationContract]
        ImportCreditlimitFromNTCSResponse ImportCreditlimitNTCS(ImportCreditlimitFromNTCSRequest request);
        #endregion

        #region MSI-Buchhaltung - Pos Journal und PB Journal

        /// <summary>
        /// Open-item accounting has separate updates for sales documents and for purchase invoices,
        /// each with its own request and response.
        /// </summary>
        [OperationContract]
        UpdateOpenItemAccountingResponse UpdateOpenItemAccounting(UpdateOpenItemAccountingRequest request);

        [OperationContract]
        UpdateOpenItemAccountingPurchaseInvoiceResponse UpdateOpenItemAccountingPurchaseInvoice(
            UpdateOpenItemAccountingPurchaseInvoiceRequest request);

        #endregion

        #region Print source accounts

        /// <summary>
        /// The print-source journals for receivables, payables, DMS, production and internal
        /// withdrawal are declared here. The point-of-sale journal is declared later, under a
        /// second region with the same name.
        /// </summary>
        [OperationContract]
        GetPrintSourceAccountsReceivablesJournalResponse GetPrintSourceAccountsReceivablesJournal(
            GetPrintSourceAccountsReceivablesJournalRequest request);

        [OperationContract]
        GetPrintSourceAccountsPayablesJournalResponse GetPrintSourceAccountsPayablesJournal(
            GetPrintSourceAccountsPayablesJournalRequest request);

        [OperationContract]
        GetPrintSourceAccountsDmsJournalResponse GetPrintSourceAccountsDmsJournal(
            GetPrintSourceAccountsDmsJournalRequest request);

        [OperationContract]
        GetPrintSourceAccountsProductionJournalResponse GetPrintSourceAccountsProductionJournal(
            GetPrintSourceAccountsProductionJournalRequest request);

        [OperationContract]
        GetPrintSourceAccountsInternalWithdrawalJournalResponse GetPrintSourceAccountsInternalWithdrawalJournal(
            GetPrintSourceAccountsInternalWithdrawalJournalRequest request);

        /// <summary>
        /// CancelDocumentLocks sits in the print-source region but is an independent operation with
        /// its own request and response.
        /// </summary>
        [OperationContract]
        CancelDocumentLocksResponse CancelDocumentLocks(CancelDocumentLocksRequest request);

        #endregion

        #region Create Accounting file
        [OperationContract]
        CreateAccountingFileResponse CreateAccountingFile(CreateAccountingFileRequest request);
        #endregion 

        #region CurrentSales
        [OperationContract]
        UpdateCurrentSalesResponse UpdateCurrentSales(UpdateCurrentSalesRequest request); 
        #endregion

        #region Last Sales Date
        [OperationContract]
        UpdateLastSalesDateResponse UpdateLastSalesDate(UpdateLastSalesDateRequest request);
        #endregion

        #region  Note View Sales Representatives
        [OperationContract]
        UpdateAgentSalesResponse UpdateAgentSales(UpdateAgentSalesRequest request);
        #endregion

        #region Update ZE- and OP-Invoices

        /// <summary>
        /// Invoices and open invoice amounts are updated by two separate operations.
        /// </summary>
        [OperationContract]
        UpdateInvoicesResponse UpdateInvoices(UpdateInvoicesRequest request);

        [OperationContract]
        UpdateOpenInvoiceAmountsResponse UpdateOpenInvoiceAmounts(UpdateOpenInvoiceAmountsRequest request);

        #endregion

        #region Update Booking Number

        /// <summary>
        /// The region opened here also encloses the logbook, translation, export, service type and
        /// second print-source regions, and it closes only after the point-of-sale journal. Regions
        /// affect only editor folding.
        /// </summary>
        [OperationContract]
        UpdateBookingNumberResponse UpdateBookingNumber(UpdateBookingNumberRequest request);

        #region Accounting Logbook Entries

        [OperationContract]
        InsertLogBookEntryResponse InsertLogBookEntry(InsertLogBookEntryRequest request);

        [OperationContract]
        GetLogBookEntriesResponse GetLogBookEntries(GetLogBookEntriesRequest request);

        #endregion

        #region Logbook Historie
        [OperationContract]
        GetTranslationsResponse GetTranslations(GetTranslationsRequest request);

        [OperationContract]
        GetFreeFieldsResponse GetFreeFields(GetFreeFieldsRequest request);
        #endregion 

        #region  Add or Update Translations
        /// <summary>
        /// The spelling Tranlsations is part of the method and type names, so clients must use it
        /// exactly as written.
        /// </summary>
        [OperationContract]
        AddOrUpdateTranlsationsResponse AddOrUpdateTranlsations(AddOrUpdateTranlsationsRequest request);
        #endregion 

        #region Export customers
        /// <summary>
        /// Customers and suppliers are exported by separate operations, each with its own request
        /// and response.
        /// </summary>
        [OperationContract]
        ExportCustomersResponse ExportCustomers(ExportCustomersRequest request);
        #endregion

        #region Export suppliers
        [OperationContract]
        ExportSuppliersResponse ExportSuppliers(ExportSuppliersRequest request);
        #endregion

        #region ServiceTypes
        /// <summary>
        /// Service types follow the get, add-or-update and delete pattern; they are declared
        /// without blank lines but are three separate operations.
        /// </summary>
        [OperationContract]
        GetServiceTypesResponse GetServiceTypes(GetServiceTypesRequest request);
        [OperationContract]
        AddOrUpdateServiceTypesResponse AddOrUpdateServiceTypes(AddOrUpdateServiceTypesRequest request);
        [OperationContract]
        DeleteServiceTypesResponse DeleteServiceTypes(DeleteServiceTypesRequest request);
        #endregion

        #region Export article
        /// <summary>
        /// The item export here is ExportItemFiles, distinct from the ExportArticles operation on
        /// the item export contract.
        /// </summary>
        [OperationContract]
        ExportItemFilesResponse ExportItemFiles(ExportItemFilesRequest request);
        #endregion

        #region Export point of sales
        [OperationContract]
        ExportPointOfSalesResponse ExportPointOfSales(ExportPointOfSalesRequest request);
        #endregion

        #region Export Dms
        [OperationContract]
        ExportDmsResponse ExportDms(ExportDmsRequest request);
        #endregion

        #region Export Production
        [OperationContract]
        ExportProductionResponse ExportProduction(ExportProductionRequest request);
        #endregion

        #region ExportInternalWithdrawalResponse
        [OperationContract]
        ExportInternalWithdrawalResponse ExportInternalWithdrawal(ExportInternalWithdrawalRequest request);
        #endregion

        #region Print source accounts
        /// <summary>
        /// The method name uses PointOfSales while its request and response types use PointOfSale,
        /// and clients bind to the method name.
        /// </summary>
        [OperationContract]
        GetPrintSourceAccountsPointOfSaleJournalResponse GetPrintSourceAccountsPointOfSalesJournal(GetPrintSourceAccountsPointOfSaleJournalRequest request);
        #endregion

        #endregion

        #region Import open accounting
        [OperationContract]
        ImportOpenAccountingResponse ImportOpenAccounting(ImportOpenAccountingRequest request);
        #endregion

        #region Separate account

        /// <summary>
        /// Separate account settings have a read operation and an update operation, with no delete.
        /// </summary>
        [OperationContract]
        GetSeparateAccountSettingsResponse GetSeparateAccountSettings(GetSeparateAccountSettingsRequest request);

        [OperationContract]
        UpdateSeparateAccountSettingsResponse UpdateSeparateAccountSettings(UpdateSeparateAccountSettingsRequest request);
        #endregion

        #region Get configuration accounting
        /// <summary>
        /// Accounting configuration has get, add-or-update and delete operations plus a separate
        /// reset operation, each with its own request and response pair.
        /// </summary>
        [OperationContract]
        GetConfigurationResponse GetConfiguration(GetConfigurationRequest request);

        [OperationContract]
        AddOrUpdateConfigurationResponse AddOrUpdateConfiguration(AddOrUpdateConfigurationRequest request);

        [OperationContract]
        DeleteConfigurationResponse DeleteConfiguration(DeleteConfigurationRequest request);

        [OperationContract]
        ResetConfigurationResponse ResetConfiguration(ResetConfigurationRequest request);
        #endregion
    }
}
