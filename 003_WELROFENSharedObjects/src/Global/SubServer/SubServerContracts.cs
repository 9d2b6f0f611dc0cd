using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SubServer
{
    // Requests and responses of ISubServer that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class UpdateLicenseResponse : ServiceResponse { }
    [DataContract] public class UpdateLicenseRequest : ServiceRequest { }
    [DataContract] public class UpdateDatabasesResponse : ServiceResponse { }
    [DataContract] public class UpdateDatabasesRequest : ServiceRequest { }
    [DataContract] public class UpdateMainServerNameResponse : ServiceResponse { }
    [DataContract] public class UpdateMainServerNameRequest : ServiceRequest { }
}
