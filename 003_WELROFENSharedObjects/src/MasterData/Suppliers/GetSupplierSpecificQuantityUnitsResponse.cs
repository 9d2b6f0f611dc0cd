/*
 * Returns supplier-specific quantity units as a typed list, using the same element type the
 * add-or-update request sends.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSupplierSpecificQuantityUnitsResponse : ServiceResponse
    {
        [DataMember]
        public List<SupplierSpecificQuantityUnit> SupplierQuantityUnits { get; set; }
    }
}
