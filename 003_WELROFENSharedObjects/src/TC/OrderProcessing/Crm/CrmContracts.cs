using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    // Requests and responses of ICrm that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class UpdateProcessResponse : ServiceResponse { }
    [DataContract] public class UpdateTaskResponse : ServiceResponse { }
    [DataContract] public class UpdateTaskRequest : ServiceRequest { }
}
