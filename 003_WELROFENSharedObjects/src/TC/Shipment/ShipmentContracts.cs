/*
 * Declares the request and response types for shipment operations: adding, changing, deleting,
 * cancelling, copying, creating and reading shipments; NVE numbers; export files; status; packing
 * lists; empties; and the shipping type. As in the other contract files, each class is an empty
 * [DataContract] subclass whose serialized form holds only its base type's members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    // Requests and responses of IShipment that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class AddOrUpdateShipmentResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateShipmentRequest : ServiceRequest { }
    [DataContract] public class DeleteShipmentResponse : ServiceResponse { }
    [DataContract] public class DeleteShipmentRequest : ServiceRequest { }
    [DataContract] public class CancelShipmentResponse : ServiceResponse { }
    [DataContract] public class CancelShipmentRequest : ServiceRequest { }
    [DataContract] public class GetShipmentResponse : ServiceResponse { }
    /// <summary>
    /// CopyShipmentRequest and the two Create requests below share the file with one
    /// CreateShipmentResponse. No response named after the copy operation is declared here.
    /// </summary>
    [DataContract] public class CopyShipmentRequest : ServiceRequest { }
    /// <summary>
    /// CreateShipmentResponse is the one response beside the two requests that create a shipment,
    /// one from a delivery proposal and one from a delivery note.
    /// </summary>
    [DataContract] public class CreateShipmentResponse : ServiceResponse { }
    [DataContract] public class CreateShipmentFromDeliveryProposalRequest : ServiceRequest { }
    [DataContract] public class CreateShipmentFromDeliveryNoteRequest : ServiceRequest { }
    [DataContract] public class GenerateNVENumbersResponse : ServiceResponse { }
    [DataContract] public class GenerateNVENumbersRequest : ServiceRequest { }
    /// <summary>
    /// Declaration order has no effect on serialization, so GetShipmentRequest sitting apart from
    /// GetShipmentResponse changes nothing on the wire.
    /// </summary>
    [DataContract] public class GetShipmentRequest : ServiceRequest { }
    [DataContract] public class DeleteNVENumbersResponse : ServiceResponse { }
    [DataContract] public class DeleteNVENumbersRequest : ServiceRequest { }
    [DataContract] public class CreateExportFilesResponse : ServiceResponse { }
    [DataContract] public class CreateExportFilesRequest : ServiceRequest { }
    [DataContract] public class SetShipmentStatusResponse : ServiceResponse { }
    [DataContract] public class SetShipmentStatusRequest : ServiceRequest { }
    [DataContract] public class GetUnpackedPositionsResponse : ServiceResponse { }
    [DataContract] public class GetPackingListResponse : ServiceResponse { }
    [DataContract] public class GetPackingListRequest : ServiceRequest { }
    [DataContract] public class UpdatePackingListResponse : ServiceResponse { }
    [DataContract] public class UpdatePackingListRequest : ServiceRequest { }
    [DataContract] public class GetEmptiesResponse : ServiceResponse { }
    [DataContract] public class GetEmptiesRequest : ServiceRequest { }
    [DataContract] public class UpdateShipmentShippingTypeResponse : ServiceResponse { }
    [DataContract] public class UpdateShipmentShippingTypeRequest : ServiceRequest { }
}
