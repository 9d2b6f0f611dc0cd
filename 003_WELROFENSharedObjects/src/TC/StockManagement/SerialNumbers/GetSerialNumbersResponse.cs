/*
 * Returns the serial numbers as a compressed data set, plus an ItemVersion string sent alongside.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class GetSerialNumbersResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public string ItemVersion { get; set; }
    }
}
