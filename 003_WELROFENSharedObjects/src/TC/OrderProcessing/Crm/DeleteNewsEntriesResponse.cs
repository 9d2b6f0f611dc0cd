/*
 * Empty reply to deleting news entries; it carries only inherited ServiceResponse members.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class DeleteNewsEntriesResponse : ServiceResponse
    {
    }
}
