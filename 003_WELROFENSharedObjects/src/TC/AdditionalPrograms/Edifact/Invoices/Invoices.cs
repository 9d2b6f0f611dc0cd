/*
 * Declares the Edifact invoice service and the two status enums of its export queue. Operations
 * export invoices, import one or many invoices, create purchase invoices, load and save window
 * data, and request an invoice's status. Further calls read the export queue, approve it, and
 * change its export and acceptance statuses.
 */
using System.Xml.Serialization;
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Invoices.svc")]
    public interface IInvoices : IBaseService
    {
        [OperationContract]
        ExportInvoiceResponse ExportInvoice(ExportInvoiceRequest request);

        [OperationContract]
        ImportInvoiceResponse ImportInvoice(ImportInvoiceRequest request);

        [OperationContract]
        ImportInvoicesResponse ImportInvoices(ImportInvoicesRequest request);

        [OperationContract]
        CreatePurchaseInvoiceResponse CreatePurchaseInvoice(CreatePurchaseInvoiceRequest request);

        [OperationContract]
        GetDataForWindowResponse GetDataForWindow(GetDataForWindowRequest request);

        [OperationContract]
        SaveWindowDataResponse SaveWindowData(SaveWindowDataRequest request);

        [OperationContract]
        GetExportQueueResponse GetExportQueue(GetExportQueueRequest request);

        [OperationContract]
        ApproveExportQueueResponse ApproveExportQueue(ApproveExportQueueRequest request);

        [OperationContract]
        ChangeExportQueueExportStatusResponse ChangeExportQueueExportStatus(ChangeExportQueueExportStatusRequest request);

        [OperationContract]
        ChangeExportQueueAcceptedStatusResponse ChangeExportQueueAcceptedStatus(ChangeExportQueueAcceptedStatusRequest request);

        [OperationContract]
        RequestInvoiceStatusResponse RequestInvoiceStatus(RequestInvoiceStatusRequest request);
    }

    /// <summary>
    /// Values are sparse (0, 1, 99, 100), so stored numbers map to these exact values, not to
    /// member positions.
    /// </summary>
    public enum ExportQueueExportedStatus
    {
        [DllNumber(10013)]
        None = 0,
        [DllNumber(10107)]
        IsExportFailed = 1,
        [DllNumber(10014)]
        IsManuallySetExported = 99,
        [DllNumber(1550)]
        IsSuccessfullyExported = 100,
    }

    /// <summary>
    /// Acceptance is tracked apart from the export state above; None (0) is the default value.
    /// </summary>
    public enum ExportQueueAcceptedStatus
    {
        [DllNumber(10052)]
        None = 0,
        [DllNumber(10051)]
        IsAcceppted = 1,
        [DllNumber(10050)]
        IsRejected = 2,
    }
}
