/*
 * Response contract returning the special approvals as one compressed data set in a byte array,
 * which must be decompressed before use.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    [DataContract]
    public class GetSpecialApprovalPositionsResponse : ServiceResponse
    {
        /// <summary>
        /// komprimierter DataSet mit den Sonderfreigaben
        /// </summary>
        [DataMember]
        public byte[] CompressedSpecialApprovals { get; set; }
    }
}
