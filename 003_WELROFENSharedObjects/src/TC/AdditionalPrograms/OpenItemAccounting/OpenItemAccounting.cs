/*
 * Declares the open item accounting contract for SEPA payment imports and the enum that records
 * how a payment was assigned. Operations import payments and check for, list, delete and update
 * imports. Others search invoices, perform the assignment and read invoice info for an import.
 */
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    /// <summary>
    /// Not a flags enum: each single or paired criterion has its own value, so combining with OR
    /// fails. For example, AmountOnly | IntendedUseOnly is 1 | 2 = 3, which is
    /// PaymentReferenceOnly, not AmountAndIntendedUse (5).
    /// </summary>
    public enum AssignedVia
    {
        [DllNumber(12687)]
        NotAssigned = 0,
        [DllNumber(12688)]
        AmountOnly = 1,
        [DllNumber(12689)]
        IntendedUseOnly = 2,
        [DllNumber(12690)]
        PaymentReferenceOnly = 3,
        [DllNumber(12691)]
        IBANOnly = 4,
        [DllNumber(12692)]
        AmountAndIntendedUse = 5,
        [DllNumber(12693)]
        AmountAndPaymentReference = 6,
        [DllNumber(12694)]
        AmountAndIBAN = 7,
        [DllNumber(12695)]
        IntendedUseAndIBAN = 8,
        [DllNumber(12696)]
        PaymentReferenceAndIBAN = 9,

    }

    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/OpenItemAccounting/OpenItemAccounting.svc")]
    public interface IOpenItemAccounting : IBaseService
    {
        [OperationContract]
        ImportSEPAPaymentsResponse ImportSEPAPayments(ImportSEPAPaymentsRequest request);

        /// <summary>
        /// Existence check for an import, separate from GetSEPAImports, which lists imports.
        /// </summary>
        [OperationContract]
        ExistsSEPAImportResponse ExistsSEPAImport(ExistsSEPAImportRequest request);

        [OperationContract]
        GetSEPAImportsResponse GetSEPAImports(GetSEPAImportsRequest request);

        [OperationContract]
        DeleteSEPAImportsResponse DeleteSEPAImports(DeleteSEPAImportsRequest request);

        [OperationContract]
        UpdateSEPAImportsResponse UpdateSEPAImports(UpdateSEPAImportsRequest request);

        [OperationContract]
        SearchInvoicesForSEPAImportResponse SearchInvoicesForSEPAImport(SearchInvoicesForSEPAImportRequest request);

        [OperationContract]
        PerformSEPAAssignmentResponse PerformSEPAAssignment(PerformSEPAAssignmentRequest request);

        [OperationContract]
        GetInvoiceInfoForSEPAImportResponse GetInvoiceInfoForSEPAImport(GetInvoiceInfoForSEPAImportRequest request);
    }
}
