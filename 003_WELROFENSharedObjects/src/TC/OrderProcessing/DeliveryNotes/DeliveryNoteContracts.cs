/*
 * Declares empty request and response types for delivery note calls. They cover unit invoices,
 * weight, stock posting, positions, detail positions, exports, delivery checks and a reset of the
 * exported flag. Each adds no member, so it serializes only its base's members, named after the
 * class and its CLR namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
    // Requests and responses of IDeliveryNote that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class CreateUnitInvoicesResponse : ServiceResponse { }
    [DataContract] public class CreateUnitInvoicesRequest : ServiceRequest { }
    [DataContract] public class GetTotalWeightResponse : ServiceResponse { }
    [DataContract] public class GetTotalWeightRequest : ServiceRequest { }
    [DataContract] public class UpdateAllDataResponse : ServiceResponse { }
    [DataContract] public class UpdateAllDataRequest : ServiceRequest { }
    [DataContract] public class StockPostingResponse : ServiceResponse { }
    [DataContract] public class StockPostingRequest : ServiceRequest { }
    [DataContract] public class ModifyPositionResponse : ServiceResponse { }
    [DataContract] public class ModifyPositionRequest : ServiceRequest { }
    /// <summary>
    /// DeleteRequest and DeleteResponse carry generic names. Because the default contract namespace
    /// comes from the CLR namespace, they do not clash with same-named types declared in another
    /// namespace.
    /// </summary>
    [DataContract] public class DeleteResponse : ServiceResponse { }
    [DataContract] public class DeleteRequest : ServiceRequest { }
    [DataContract] public class CancelDeliveryNoteResponse : ServiceResponse { }
    [DataContract] public class CancelDeliveryNoteRequest : ServiceRequest { }
    [DataContract] public class GetDetailPositionsResponse : ServiceResponse { }
    [DataContract] public class GetDetailPositionsRequest : ServiceRequest { }
    /// <summary>
    /// Detail positions have their own Get, AddOrUpdate and Delete pairs, separate from
    /// ModifyPosition above.
    /// </summary>
    [DataContract] public class AddOrUpdateDetailPositionsResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateDetailPositionsRequest : ServiceRequest { }
    [DataContract] public class DeleteDetailPositionsResponse : ServiceResponse { }
    [DataContract] public class DeleteDetailPositionsRequest : ServiceRequest { }
    /// <summary>
    /// Three export pairs follow, one each for delivery notes, consignment notes and goods
    /// movements. They are distinct types with equal content.
    /// </summary>
    [DataContract] public class ExportDeliveryNotesResponse : ServiceResponse { }
    [DataContract] public class ExportDeliveryNotesRequest : ServiceRequest { }
    [DataContract] public class ExportConsignmentNotesResponse : ServiceResponse { }
    [DataContract] public class ExportConsignmentNotesRequest : ServiceRequest { }
    [DataContract] public class ExportGoodsMovementsResponse : ServiceResponse { }
    [DataContract] public class ExportGoodsMovementsRequest : ServiceRequest { }
    /// <summary>
    /// The delivery check calls use four pairs: check data, temporary items, item info and adding
    /// an empties item.
    /// </summary>
    [DataContract] public class GetDeliveryCheckDataResponse : ServiceResponse { }
    [DataContract] public class GetDeliveryCheckDataRequest : ServiceRequest { }
    [DataContract] public class GetDeliveryCheckTemporaryItemsResponse : ServiceResponse { }
    [DataContract] public class GetDeliveryCheckTemporaryItemsRequest : ServiceRequest { }
    [DataContract] public class GetDeliveryCheckItemInfoResponse : ServiceResponse { }
    [DataContract] public class GetDeliveryCheckItemInfoRequest : ServiceRequest { }
    [DataContract] public class DeliveryCheckAddEmptiesItemResponse : ServiceResponse { }
    [DataContract] public class DeliveryCheckAddEmptiesItemRequest : ServiceRequest { }
    [DataContract] public class ResetExportedFlagResponse : ServiceResponse { }
    /// <summary>
    /// New fields need [DataMember] to be serialized. A payload that lacks a member leaves it at
    /// its default value unless IsRequired is set.
    /// </summary>
    [DataContract] public class ResetExportedFlagRequest : ServiceRequest { }
}
