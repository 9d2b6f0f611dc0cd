/*
 * Returns the order type statistics print source as a compressed byte array, plus the string
 * member Ex.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticOrdertypeResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedPrintSource { get; set; }
        [DataMember]
        public string Ex { get; set; }
    }
}
