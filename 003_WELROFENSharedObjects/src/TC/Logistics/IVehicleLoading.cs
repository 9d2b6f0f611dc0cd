/*
 * Declares the vehicle loading service contract for cargo lists: reading, searching, fetching a
 * new cargo list number, getting the weight, removing entries, deleting, adding or updating, and
 * checking whether a delivery note can be added.
 */
namespace WELROFEN.SharedObjects.TC.Logistics
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/Logistics/VehicleLoading.svc")]
    public interface IVehicleLoading : IBaseService
    {
        [OperationContract]
        GetCargoListResponse GetCargoList(GetCargoListRequest request);

        [OperationContract]
        SearchCargoListResponse SearchCargoList(SearchCargoListRequest request);

        [OperationContract]
        GetNewCargoListNoResponse GetNewCargoListNo(GetNewCargoListNoRequest request);

        [OperationContract]
        GetCargoWeightResponse GetCargoWeight(GetCargoWeightRequest request);

        [OperationContract]
        RemoveEntriesResponse RemoveEntries(RemoveEntriesRequest request);

        /// <summary>
        /// DeleteCargoListEntries uses DeleteCargoListRequest and DeleteCargoListResponse and is
        /// separate from RemoveEntries, which has its own message types.
        /// </summary>
        [OperationContract]
        DeleteCargoListResponse DeleteCargoListEntries(DeleteCargoListRequest request);

        [OperationContract]
        AddOrUpdateCargoListResponse AddOrUpdateCargoList(AddOrUpdateCargoListRequest request);

        [OperationContract]
        CanAddDeliveryNoteResponse CanAddDeliveryNote(CanAddDeliveryNoteRequest request);
    }
}
