/*
 * Requests a freight-cost-based price update for a single supplier, whose number is required here.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;
    using WELROFEN.Globals.Web;

    [DataContract]
    public class UpdateItemSupplierPricesByFreightCostsRequest : ServiceRequest
    {
        [DataMember]
        public long SupplierNumber { get; set; }
    }
}
