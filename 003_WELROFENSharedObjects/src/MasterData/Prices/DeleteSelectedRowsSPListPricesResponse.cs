/*
 * Empty reply to a list price row deletion; it adds no members to its base response.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class DeleteSelectedRowsSPListPricesResponse : ServiceResponse
    {
    }
}
