/*
 * Request for supplier Boni data that takes no parameters; it adds nothing to its base.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSupplierBoniRequest : ServiceRequest
    {
    }
}
