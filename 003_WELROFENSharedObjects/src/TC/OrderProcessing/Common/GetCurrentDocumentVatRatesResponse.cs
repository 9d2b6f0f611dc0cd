/*
 * Response contract that adds one byte-array member holding a compressed data set with the
 * requested VAT rates.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetCurrentDocumentVatRatesResponse : ServiceResponse
    {
        /// <summary>
        /// compressed dataset
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

}
