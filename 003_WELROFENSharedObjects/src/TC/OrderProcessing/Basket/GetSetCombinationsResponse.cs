/*
 * Response contract whose only added member is a byte array holding a compressed data set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
    [DataContract]
    public class GetSetCombinationsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
