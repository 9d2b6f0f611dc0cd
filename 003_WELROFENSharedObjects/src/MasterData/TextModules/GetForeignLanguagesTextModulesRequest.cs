/*
 * Asks for foreign language text modules, passing a description string as the only filter.
 */
namespace WELROFEN.SharedObjects.MasterData.TextModules
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetForeignLanguagesTextModulesRequest : ServiceRequest
    {
        [DataMember]
        public string Description { get; set; }
    }
}
