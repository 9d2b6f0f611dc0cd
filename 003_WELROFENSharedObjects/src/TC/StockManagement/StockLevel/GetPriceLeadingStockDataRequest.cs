/*
 * Request naming an optional organisation unit and an item number for a price-leading stock
 * lookup.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetPriceLeadingStockDataRequest : ServiceRequest
    {
        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }
    }
}
