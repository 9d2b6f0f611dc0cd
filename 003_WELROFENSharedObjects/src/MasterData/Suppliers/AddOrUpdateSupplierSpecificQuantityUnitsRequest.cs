/*
 * Sends a list of supplier-specific quantity units to add or update, where each entry carries its
 * own supplier number.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class AddOrUpdateSupplierSpecificQuantityUnitsRequest : ServiceRequest
    {
        [DataMember]
        public List<SupplierSpecificQuantityUnit> SupplierQuantityUnits { get; set; }
    }
}
