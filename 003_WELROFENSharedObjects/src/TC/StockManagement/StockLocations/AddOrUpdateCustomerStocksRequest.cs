/*
 * Request carrying only a byte array payload for adding or updating customer stocks.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class AddOrUpdateCustomerStocksRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
