/*
 * Response message for a vehicle delete call; it declares no members of its own.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vehicles
{

    [DataContract]
    public class DeleteVehiclesResponse : WELROFEN.Globals.Web.ServiceResponse
    {

    }

}
