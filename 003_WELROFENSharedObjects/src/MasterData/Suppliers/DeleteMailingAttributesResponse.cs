/*
 * Empty reply to a mailing attribute deletion; it adds no members.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class DeleteMailingAttributesResponse : ServiceResponse
    {
    }
}
