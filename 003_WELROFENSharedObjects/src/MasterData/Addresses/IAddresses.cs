/*
 * WCF contract at TC/MasterData/Addresses.svc, extending IBaseService, that exposes one
 * request/response operation for deleting addresses.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Addresses
{
    [ServiceContract]
    [ServiceUrl("TC/MasterData/Addresses.svc")]
    public interface IAddresses : IBaseService
    {
        [OperationContract]
        DeleteAddressesResponse DeleteAddresses(DeleteAddressesRequest request);
    }
}
