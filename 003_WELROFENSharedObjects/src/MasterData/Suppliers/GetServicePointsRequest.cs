/*
 * Asks for service points filtered by supplier number, service point number and a list of
 * manufacturer names; both numbers are nullable.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetServicePointsRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public long? ServicePointNumber { get; set; }

        [DataMember]
        public List<string> Manufacturer { get; set; }
    }
}
