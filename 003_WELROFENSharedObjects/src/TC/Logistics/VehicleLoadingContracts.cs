using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Logistics
{
    // Requests and responses of IVehicleLoading that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetCargoListResponse : ServiceResponse { }
    [DataContract] public class GetCargoListRequest : ServiceRequest { }
    [DataContract] public class SearchCargoListResponse : ServiceResponse { }
    [DataContract] public class SearchCargoListRequest : ServiceRequest { }
    [DataContract] public class GetNewCargoListNoResponse : ServiceResponse { }
    [DataContract] public class GetNewCargoListNoRequest : ServiceRequest { }
    [DataContract] public class GetCargoWeightResponse : ServiceResponse { }
    [DataContract] public class GetCargoWeightRequest : ServiceRequest { }
    [DataContract] public class RemoveEntriesResponse : ServiceResponse { }
    [DataContract] public class RemoveEntriesRequest : ServiceRequest { }
    [DataContract] public class DeleteCargoListResponse : ServiceResponse { }
    [DataContract] public class DeleteCargoListRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdateCargoListResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateCargoListRequest : ServiceRequest { }
    [DataContract] public class CanAddDeliveryNoteResponse : ServiceResponse { }
    [DataContract] public class CanAddDeliveryNoteRequest : ServiceRequest { }
}
