/*
 * Declares the Edifact delivery note service, which imports delivery notes, creates purchase
 * delivery notes, and loads and saves data for a window. The header and position status enums sit
 * in the parent Edifact namespace, not the DeliveryNotes one.
 */
using WELROFEN.SmartMethods;
using System.Xml.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DeliveryNotes
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/DeliveryNotes.svc")]
    public interface IDeliveryNotes : IBaseService
    {
        [OperationContract]
        ImportDeliveryNotesResponse ImportDeliveryNotes(ImportDeliveryNotesRequest request);

        [OperationContract]
        CreatePurchaseDeliveryNoteResponse CreatePurchaseDeliveryNote(CreatePurchaseDeliveryNoteRequest request);

        [OperationContract]
        GetDataForWindowResponse GetDataForWindow(GetDataForWindowRequest request);

        [OperationContract]
        SaveWindowDataResponse SaveWindowData(SaveWindowDataRequest request);
    }
}

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact
{
    /// <summary>
    /// Header statuses use different numbers from DeliveryNotePositionStatus (Changed is 3 here and
    /// 4 there), so never cast one enum to the other.
    /// </summary>
    public enum DeliveryNoteHeaderStatus
    {
        NotDefined = 0,
        Accepted = 1,
        AcceptedWithChanges = 2,
        Changed = 3,
        Hold = 4,
        Cancelled = 5
    }

    /// <summary>
    /// Positions add Added, Deleted and NotAccepted, which a header lacks; NotDefined (0) is the
    /// default value.
    /// </summary>
    public enum DeliveryNotePositionStatus
    {
        NotDefined = 0,
        Accepted = 1,
        AcceptedWithChanges = 2,
        Added = 3,
        Changed = 4,
        Deleted = 5,
        NotAccepted = 6
    }
}
