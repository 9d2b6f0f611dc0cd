/*
 * Returns an OK flag for the stock level check together with a compressed data set byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    [DataContract]
    public class CheckStockLevelResponse : ServiceResponse
    {
        [DataMember]
        public bool OK { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
