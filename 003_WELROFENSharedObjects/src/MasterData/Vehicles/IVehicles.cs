/*
 * Declares the WCF contract for vehicle master data with get, add-or-update and delete operations,
 * each taking one request object and returning one response object. The interface fixes no call
 * order.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{
    /// <summary>
    /// Interface for Web Services
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/MasterData/Vehicles.svc")]
    public interface IVehicles : IBaseService
    {
        [OperationContract]
        GetVehiclesResponse GetVehicles(GetVehiclesRequest request);

        [OperationContract]
        AddOrUpdateVehiclesResponse AddOrUpdateVehicles(AddOrUpdateVehiclesRequest request);

        [OperationContract]
        DeleteVehiclesResponse DeleteVehicles(DeleteVehiclesRequest request);
    }
}
