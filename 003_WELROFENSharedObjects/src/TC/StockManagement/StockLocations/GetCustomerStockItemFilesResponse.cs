/*
 * Response pairing a customer address string with a byte array payload, which the class only holds
 * and never unpacks.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetCustomerStockItemFilesResponse : ServiceResponse
    {
        [DataMember]
        public string CustomerAddress { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
