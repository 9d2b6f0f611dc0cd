/*
 * Request carrying a byte array payload; the class only holds the bytes and does no compression
 * itself.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class AddOrUpdateCustomerStockItemFilesRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
