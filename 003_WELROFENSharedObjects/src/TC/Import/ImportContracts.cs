using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Import
{
    // Requests and responses of IImport that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class ImportDranevanOrdersResponse : ServiceResponse { }
    [DataContract] public class ImportDranevanOrdersRequest : ServiceRequest { }
}
