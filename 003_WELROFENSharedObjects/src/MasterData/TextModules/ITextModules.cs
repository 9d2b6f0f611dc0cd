/*
 * Declares the WCF contract for text modules. It has one read operation for foreign-language text
 * modules and two save operations, one for text modules and one for their foreign-language
 * versions, each using a single request and response.
 */
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.MasterData.TextModules;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.MasterData.TextModules
{
    [ServiceContract]
    [ServiceUrl("TC/MasterData/TextModules.svc")]
    public interface ITextModules : IBaseService
    {
        #region GetForeignLanguagesTextModules

        /// <summary>
        /// This is the only read operation on the contract, and it covers foreign-language text
        /// modules only.
        /// </summary>
        [OperationContract]
        GetForeignLanguagesTextModulesResponse GetForeignLanguagesTextModules(GetForeignLanguagesTextModulesRequest request);

        #endregion GetForeignLanguagesTextModules

        #region SaveTextModules

        [OperationContract]
        SaveTextModulesResponse SaveTextModules(SaveTextModulesRequest request);

        #endregion SaveTextModules

        #region SaveForeignLanguagesTextModules

        [OperationContract]
        SaveForeignLanguagesTextModulesResponse SaveForeignLanguagesTextModules(SaveForeignLanguagesTextModulesRequest request);

        #endregion SaveForeignLanguagesTextModules
    }
}
