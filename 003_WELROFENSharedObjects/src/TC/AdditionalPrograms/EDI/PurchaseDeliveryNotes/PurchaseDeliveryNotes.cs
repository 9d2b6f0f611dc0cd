/*
 * Defines the EDI contract for importing purchase delivery notes in one request/response call,
 * plus the technical approval states.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.EDI.PurchaseDeliveryNotes
{
    /// <summary>
    /// True is 0 and False is 1, so never treat these numbers as booleans.
    /// </summary>
    public enum TechnicalApprovalEnum
    {
        True = 0,
        False = 1,
        ThirdPartyOrder = 2
    }

    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/EDI/PurchaseDeliveryNotes.svc")]
    public interface IPurchaseDeliveryNotes : IBaseService
    {
        [OperationContract]
        ImportPurchaseDeliveryNotesResponse ImportPurchaseDeliveryNotes(ImportPurchaseDeliveryNotesRequest request);
    }
}
