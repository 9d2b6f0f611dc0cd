using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
{
    // Requests and responses of IPriceClass that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetPriceClassResponse : ServiceResponse { }
    [DataContract] public class GetPriceClassRequest : ServiceRequest { }
    [DataContract] public class DeletePriceClassResponse : ServiceResponse { }
}
