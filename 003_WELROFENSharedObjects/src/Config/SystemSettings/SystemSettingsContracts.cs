using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Config.SystemSettings
{
    // Requests and responses of ISystemSettings that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class ChangeSettingsWithFunctionResponse : ServiceResponse { }
    [DataContract] public class ChangeSettingsWithFunctionRequest : ServiceRequest { }
}
