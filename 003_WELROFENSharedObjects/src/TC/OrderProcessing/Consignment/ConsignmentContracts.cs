using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Consignment
{
    // Requests and responses of IConsignment that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class CreateNewStockTransferProposalResponse : ServiceResponse { }
    [DataContract] public class CreateNewStockTransferProposalRequest : ServiceRequest { }
    [DataContract] public class GetLocationsForProposalEditResponse : ServiceResponse { }
    [DataContract] public class GetLocationsForProposalEditRequest : ServiceRequest { }
    [DataContract] public class CreateStockTransferFromProposalResponse : ServiceResponse { }
    [DataContract] public class CreateStockTransferFromProposalRequest : ServiceRequest { }
    [DataContract] public class FillOrdersResponse : ServiceResponse { }
    [DataContract] public class FillOrdersRequest : ServiceRequest { }
    [DataContract] public class GetConsignmentStateResponse : ServiceResponse { }
    [DataContract] public class GetConsignmentStateRequest : ServiceRequest { }
    [DataContract] public class SplitConsignmentResponse : ServiceResponse { }
    [DataContract] public class SplitConsignmentRequest : ServiceRequest { }
    [DataContract] public class SplitDeliveryProposalResponse : ServiceResponse { }
    [DataContract] public class SplitDeliveryProposalRequest : ServiceRequest { }
}
