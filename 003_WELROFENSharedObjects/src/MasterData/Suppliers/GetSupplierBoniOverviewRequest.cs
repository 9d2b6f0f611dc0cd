/*
 * Asks for a Boni overview filtered by supplier number and agreement number; both are nullable, so
 * either may be left out.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSupplierBoniOverviewRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public long? AgreementNumber { get; set; }
    }
}
