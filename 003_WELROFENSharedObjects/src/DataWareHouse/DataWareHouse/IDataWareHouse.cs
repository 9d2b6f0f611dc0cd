using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
    /// <summary>
    /// The ServiceUrl path begins with TC/, unlike the DMS and Global services.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/DataWareHouse/DataWareHouse.svc")]
    public interface IDataWareHouse : IBaseService
    {
        /// <summary>
        /// Methode GetItemConsumption Der Client fordert die Artikelnummer und den Verbrauch an.
        /// </summary>
        [OperationContract]
        GetItemConsumptionResponse GetItemConsumption(GetItemConsumptionRequest request);

        [OperationContract]
        UpdateAssemblyOrderResponse UpdateAssemblyOrder(UpdateAssemblyOrderRequest request);

        /// <summary>
        /// Aufruf zur Aktualsierung der Invoices in der UmsatzTabelle oder beim Löschen einer Schnellerfassungsrechnung
        /// </summary>
        [OperationContract]
        UpdateInvoiceResponse UpdateInvoice(UpdateInvoiceRequest request);

        /// <summary>
        /// Gibt die Ergebnisse für einen POS zurück
        /// </summary>
        [OperationContract]
        ReorganiseSalesDocumentsResponse ReorganiseSalesDocuments(ReorganiseSalesDocumentsRequest request);

        [OperationContract]
        RecalcConsumptionResponse RecalcConsumption(RecalcConsumptionRequest request);

        [OperationContract]
        RecalcLinearConsumptionResponse RecalcLinearConsumption(RecalcLinearConsumptionRequest request);

        [OperationContract]
        GetTurnoverResponse GetTurnover(GetTurnoverRequest request);
    }

    /// <summary>
    /// Undefined is the first member and takes the value 0, so an unset field reads as Undefined
    /// and not as Invoices.
    /// </summary>
    public enum SalesDocumentTypeEnum
    {
        Undefined,

        Invoices,

        POS,
    }

    /// <summary>
    /// This has no Undefined member, so a value that is never set reads as WeekConsumption.
    /// </summary>
    public enum GetItemConsumptionEnum
    {
        WeekConsumption,

        MonthConsumption
    }

    /// <summary>
    /// Undefined is first, so a default value means neither customer nor supplier.
    /// </summary>
    public enum OwnerType
    {
        Undefined,

        Customer,

        Supplier,
    }
}
