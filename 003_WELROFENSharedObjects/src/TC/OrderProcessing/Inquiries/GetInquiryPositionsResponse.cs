using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Inquiries
{
    /// <summary>
    /// Returns the inquiry positions as a compressed DataSet.
    /// </summary>
    [DataContract]
    public class GetInquiryPositionsResponse : ServiceResponse
    {
        /// <summary>
        /// The dataset as CompressedStream, create with "ServiceMethods.CompressDataSet"
        /// </summary>
        [DataMember] 
        public byte[] CompressedDataSet { get; set; } 
    }
}
