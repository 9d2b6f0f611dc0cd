using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// The assignment rows are compressed, while the item header is sent as plain fields.
    /// </summary>
    [DataContract()]
    public class GetFrameOrderAssignmentResponse : ServiceResponse
    {
        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// Specifies the ItemNo.
        /// </summary>
        [DataMember()]
        public string ItemNo { get; set; }
        
        /// <summary>
        /// Specifies the ItemDescription1.
        /// </summary>
        [DataMember()]
        public string ItemDescription1 { get; set; }

        /// <summary>
        /// Specifies the ItemDescription2.
        /// </summary>
        [DataMember()]
        public string ItemDescription2 { get; set; }
        
        /// <summary>
        /// Specifies the QuantityUnit.
        /// </summary>
        [DataMember()]
        public string QuantityUnit { get; set; }

        /// <summary>
        /// Specifies the Quantity.
        /// </summary>
        [DataMember()]
        public double Quantity { get; set; }
    }
}
