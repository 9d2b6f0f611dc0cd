/*
 * Declares the Edifact contract for importing purchase delivery notes; it shares its interface
 * name with the EDI version but has its own namespace and .svc path.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.PurchaseDeliveryNotes
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/PurchaseDeliveryNotes.svc")]
    public interface IPurchaseDeliveryNotes : IBaseService
    {
        [OperationContract]
        ImportPurchaseDeliveryNotesResponse ImportPurchaseDeliveryNotes(ImportPurchaseDeliveryNotesRequest request);
    }
}
