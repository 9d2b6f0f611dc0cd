/*
 * Empty reply to saving foreign language text modules; it adds no members.
 */
namespace WELROFEN.SharedObjects.MasterData.TextModules
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class SaveForeignLanguagesTextModulesResponse : ServiceResponse
    {
    }
}
