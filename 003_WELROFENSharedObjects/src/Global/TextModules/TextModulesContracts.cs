/*
 * Declares empty request and response types for text module calls and for a second set that
 * repeats the same operations under a Causal prefix. Each type adds no member, so its serialized
 * form holds only what the base type contributes. It is named after the class and its CLR
 * namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.TextModules
{
    // Requests and responses of ITextModules that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetTextModulesResponse : ServiceResponse { }
    /// <summary>
    /// Singular and plural forms, such as GetTextModuleRequest and GetTextModulesRequest, are
    /// distinct contract types even though their content is equal. The serializer tells them apart
    /// by name alone.
    /// </summary>
    [DataContract] public class GetTextModulesRequest : ServiceRequest { }
    [DataContract] public class GetTextModuleResponse : ServiceResponse { }
    [DataContract] public class GetTextModuleRequest : ServiceRequest { }
    [DataContract] public class GetTextModuleForDocumentResponse : ServiceResponse { }
    [DataContract] public class GetTextModuleForDocumentRequest : ServiceRequest { }
    [DataContract] public class GetTextModulesForDocumentResponse : ServiceResponse { }
    [DataContract] public class GetTextModulesForDocumentRequest : ServiceRequest { }
    /// <summary>
    /// In this group both responses are declared before their requests. The order of declarations
    /// has no effect on serialization.
    /// </summary>
    [DataContract] public class AddOrUpdateTextModulesResponse : ServiceResponse { }
    [DataContract] public class UpdateTextModulesResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateTextModulesRequest : ServiceRequest { }
    [DataContract] public class UpdateTextModulesRequest : ServiceRequest { }
    [DataContract] public class CreateTextModuleResponse : ServiceResponse { }
    [DataContract] public class CreateTextModuleRequest : ServiceRequest { }
    [DataContract] public class UpdateTextModuleResponse : ServiceResponse { }
    [DataContract] public class UpdateTextModuleRequest : ServiceRequest { }
    [DataContract] public class DeleteTextModuleResponse : ServiceResponse { }
    [DataContract] public class DeleteTextModuleRequest : ServiceRequest { }
    /// <summary>
    /// The causal block repeats the plain block one for one. A member added to a plain type is not
    /// present on its causal twin unless it is added there too.
    /// </summary>
    [DataContract] public class GetCausalTextModulesResponse : ServiceResponse { }
    [DataContract] public class GetCausalTextModulesRequest : ServiceRequest { }
    [DataContract] public class GetCausalTextModuleResponse : ServiceResponse { }
    [DataContract] public class GetCausalTextModuleRequest : ServiceRequest { }
    [DataContract] public class GetCausalTextModulesForDocumentResponse : ServiceResponse { }
    [DataContract] public class GetCausalTextModulesForDocumentRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdateCausalTextModulesResponse : ServiceResponse { }
    [DataContract] public class UpdateCausalTextModulesResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateCausalTextModulesRequest : ServiceRequest { }
    [DataContract] public class UpdateCausalTextModulesRequest : ServiceRequest { }
    [DataContract] public class CreateCausalTextModuleResponse : ServiceResponse { }
    [DataContract] public class CreateCausalTextModuleRequest : ServiceRequest { }
    [DataContract] public class UpdateCausalTextModuleResponse : ServiceResponse { }
    [DataContract] public class UpdateCausalTextModuleRequest : ServiceRequest { }
    [DataContract] public class DeleteCausalTextModuleResponse : ServiceResponse { }
    /// <summary>
    /// A new member on these types needs [DataMember]. When an older payload lacks that member, it
    /// deserializes to its default value, because IsRequired is false unless it is set.
    /// </summary>
    [DataContract] public class DeleteCausalTextModuleRequest : ServiceRequest { }
}
