/*
 * Empty reply to a mailing activity deletion; it adds no members.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    [DataContract]
    public class DeleteMailingActivitiesResponse : ServiceResponse
    {
    }
}
