using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    // Requests and responses of IAssemblyOrders that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class UpdateProductionBatchTableResponse : ServiceResponse { }
    [DataContract] public class UpdateProductionBatchTableRequest : ServiceRequest { }
    [DataContract] public class UpdateManufactoringAssemblyOrderResponse : ServiceResponse { }
    [DataContract] public class UpdateManufactoringAssemblyOrderRequest : ServiceRequest { }
}
