/*
 * Asks for open consignment stock quantities of one stock, identified by a required, non-nullable
 * stock number.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    [DataContract]
    public class GetOpenConsignmentStockQuantityRequest : ServiceRequest
    {
        [DataMember]
        public long StockNumber { get; set; }
    }
}
