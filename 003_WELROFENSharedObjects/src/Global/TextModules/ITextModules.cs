/*
 * WCF contract at Global/TextModules.svc, extending IBaseService, with two parallel groups of
 * operations: one for general text modules and one for causal text modules. Each group reads all
 * modules, one module or the modules for a document, and offers bulk add-or-update, create, update
 * of one or many, and delete. Every operation in both groups has its own request and response
 * types.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.TextModules
{
    /// <summary>
    /// Service for dealing with the text modules
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/TextModules.svc")]
    public interface ITextModules : IBaseService
    {
        #region general text module operations
        [OperationContract]
        GetTextModulesResponse GetTextModules(GetTextModulesRequest request);

        [OperationContract]
        GetTextModuleResponse GetTextModule(GetTextModuleRequest request);

        /// <summary>
        /// General text modules have both a singular and a plural per-document lookup; the causal
        /// group offers only the plural one.
        /// </summary>
        [OperationContract]
        GetTextModuleForDocumentResponse GetTextModuleForDocument(GetTextModuleForDocumentRequest request);

        [OperationContract]
        GetTextModulesForDocumentResponse GetTextModulesForDocument(GetTextModulesForDocumentRequest request);

        /// <summary>
        /// Bulk AddOrUpdate sits beside the separate Create, Update and plural Update operations,
        /// and the contract fixes no order of calls between them.
        /// </summary>
        [OperationContract]
        AddOrUpdateTextModulesResponse AddOrUpdateTextModules(AddOrUpdateTextModulesRequest request);

        [OperationContract]
        CreateTextModuleResponse CreateTextModule(CreateTextModuleRequest request);

        [OperationContract]
        UpdateTextModuleResponse UpdateTextModule(UpdateTextModuleRequest request);

        [OperationContract]
        UpdateTextModulesResponse UpdateTextModules(UpdateTextModulesRequest request);

        [OperationContract]
        DeleteTextModuleResponse DeleteTextModule(DeleteTextModuleRequest request);
        #endregion

        #region causal text module operations
        /// <summary>
        /// Mirrors the general group but uses separate Causal request and response types
        /// throughout, so a change to one group does not carry over to the other.
        /// </summary>
        [OperationContract]
        GetCausalTextModulesResponse GetCausalTextModules(GetCausalTextModulesRequest request);

        [OperationContract]
        GetCausalTextModuleResponse GetCausalTextModule(GetCausalTextModuleRequest request);

        [OperationContract]
        GetCausalTextModulesForDocumentResponse GetCausalTextModulesForDocument(GetCausalTextModulesForDocumentRequest request);

        [OperationContract]
        AddOrUpdateCausalTextModulesResponse AddOrUpdateCausalTextModules(AddOrUpdateCausalTextModulesRequest request);

        [OperationContract]
        CreateCausalTextModuleResponse CreateCausalTextModule(CreateCausalTextModuleRequest request);

        [OperationContract]
        UpdateCausalTextModuleResponse UpdateCausalTextModule(UpdateCausalTextModuleRequest request);

        [OperationContract]
        UpdateCausalTextModulesResponse UpdateCausalTextModules(UpdateCausalTextModulesRequest request);

        [OperationContract]
        DeleteCausalTextModuleResponse DeleteCausalTextModule(DeleteCausalTextModuleRequest request);
        #endregion
    }
}
