/*
 * Request for the customer stocks of an optional organisation unit, with a flag, false by default,
 * for including occupied stocks.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetCustomerStocksRequest : ServiceRequest
    {
        [DataMember]
        public long? OrganisationUnitNumber { get; set; }

        [DataMember]
        public bool WithOccupiedStocks { get; set; }
    }
}
