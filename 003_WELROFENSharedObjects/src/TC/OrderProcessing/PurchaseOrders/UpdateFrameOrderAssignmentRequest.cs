using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Carries the framework order assignment as a compressed data set along with the position and
    /// order indexes.
    /// </summary>
    [DataContract()]
    public class UpdateFrameOrderAssignmentRequest : ServiceRequest
    {
        /// <summary>
        /// Specifies the BePosInx.
        /// </summary>
        [DataMember()]
        public double? BePosInx { get; set; }

        /// <summary>
        /// Specifies the BestellInx.
        /// </summary>
        [DataMember()]
        public double? BestellInx { get; set; }

        /// <summary>
        /// Specifies the TotalQuantity.
        /// </summary>
        [DataMember()]
        public double? TotalQuantity { get; set; }

        /// <summary>
        /// Specifies the IsNewPositions.
        /// </summary>
        [DataMember()]
        public bool IsNewPositions { get; set; }

        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
}
