/*
 * Asks for a supplier's quantity units by a nullable supplier number; a flag selects whether the
 * available quantity units are included as well.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSupplierSpecificQuantityUnitsRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public bool WithAvailableQuantityUnits { get; set; }
    }
}
