/*
 * Response contract returning the positions as one compressed data set in a byte array, which must
 * be decompressed before use.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    [DataContract]
    public class GetPositionsDataSetResponse : ServiceResponse
    {
        /// <summary>
        /// Komprimierter DataSet mit den Wareneingängen.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; } 
    }
}
