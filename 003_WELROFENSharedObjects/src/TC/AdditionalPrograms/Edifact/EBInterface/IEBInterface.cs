/*
 * Declares the Edifact EBInterface service contract, exposing one ExportInvoice request/response
 * operation at its own .svc path.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.EBInterface
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/EBInterface.svc")]
    public interface IEBInterface : IBaseService
    {
        [OperationContract]
        ExportInvoiceResponse ExportInvoice(ExportInvoiceRequest request);
    }
}
