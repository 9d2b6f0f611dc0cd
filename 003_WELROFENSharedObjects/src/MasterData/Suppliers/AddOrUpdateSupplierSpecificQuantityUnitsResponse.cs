/*
 * Empty reply to saving supplier quantity units; it adds no members to its base.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class AddOrUpdateSupplierSpecificQuantityUnitsResponse : ServiceResponse
    {
    }
}
