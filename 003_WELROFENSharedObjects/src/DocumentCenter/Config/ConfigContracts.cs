using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DocumentCenter.Config
{
    // Requests and responses of IConfig that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetUserSettingsResponse : ServiceResponse { }
    [DataContract] public class GetUserSettingsRequest : ServiceRequest { }
}
