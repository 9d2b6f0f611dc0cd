/*
 * Declares empty request and response types for additional text calls in two families. One covers
 * texts bound to a document or to master data, and the other covers text defaults and their
 * groups. None adds a member, so each serializes only its base's members, under a name taken from
 * the class and its CLR namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.AdditionalTexts
{
    // Requests and responses of IAdditionalTexts that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetAdditionalTextsForDocumentResponse : ServiceResponse { }
    [DataContract] public class GetAdditionalTextsForDocumentRequest : ServiceRequest { }
    [DataContract] public class GetAdditionalTextsForMasterDataResponse : ServiceResponse { }
    /// <summary>
    /// The ForDocument and ForMasterData variants are different types with equal content. The
    /// serializer distinguishes them by contract name only.
    /// </summary>
    [DataContract] public class GetAdditionalTextsForMasterDataRequest : ServiceRequest { }
    [DataContract] public class GetAdditionalTextResponse : ServiceResponse { }
    [DataContract] public class GetAdditionalTextRequest : ServiceRequest { }
    [DataContract] public class UpdateAdditionalTextsResponse : ServiceResponse { }
    [DataContract] public class UpdateAdditionalTextsRequest : ServiceRequest { }
    [DataContract] public class UpdateAdditionalTextsForMasterDataResponse : ServiceResponse { }
    [DataContract] public class UpdateAdditionalTextsForMasterDataRequest : ServiceRequest { }
    [DataContract] public class DeleteAdditionalTextResponse : ServiceResponse { }
    [DataContract] public class DeleteAdditionalTextRequest : ServiceRequest { }
    [DataContract] public class DeleteAdditionalTextsForDocumentResponse : ServiceResponse { }
    [DataContract] public class DeleteAdditionalTextsForDocumentRequest : ServiceRequest { }
    /// <summary>
    /// The defaults family starts here. It mirrors Get, Update and Delete for defaults and adds a
    /// ForGroup read and a read of the groups themselves.
    /// </summary>
    [DataContract] public class GetAdditionalTextDefaultsResponse : ServiceResponse { }
    [DataContract] public class GetAdditionalTextDefaultsRequest : ServiceRequest { }
    [DataContract] public class GetAdditionalTextDefaultsForGroupResponse : ServiceResponse { }
    [DataContract] public class GetAdditionalTextDefaultsForGroupRequest : ServiceRequest { }
    [DataContract] public class GetAdditionalTextDefaultResponse : ServiceResponse { }
    [DataContract] public class GetAdditionalTextDefaultRequest : ServiceRequest { }
    [DataContract] public class UpdateAdditionalTextDefaultsResponse : ServiceResponse { }
    [DataContract] public class UpdateAdditionalTextDefaultsRequest : ServiceRequest { }
    [DataContract] public class DeleteAdditionalTextDefaultResponse : ServiceResponse { }
    [DataContract] public class DeleteAdditionalTextDefaultRequest : ServiceRequest { }
    [DataContract] public class GetAdditionalTextDefaultGroupsResponse : ServiceResponse { }
    /// <summary>
    /// A member added to one of these types needs [DataMember], and the other types stay unchanged.
    /// Paired Get and Update types therefore drift apart unless they are edited together.
    /// </summary>
    [DataContract] public class GetAdditionalTextDefaultGroupsRequest : ServiceRequest { }
}
