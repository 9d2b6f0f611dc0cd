using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Every filter is optional; unset values arrive as null.
    /// </summary>
    [DataContract()]
    public class GetFrameOrderAssignmentRequest : ServiceRequest
    { 
        /// <summary>
        /// Specifies the BePosInx.
        /// </summary>
        [DataMember()]
        public double? BePosInx { get; set; }

        /// <summary>
        /// Specifies the ItemNumber.
        /// </summary>
        [DataMember()]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Specifies the SupplierNumber.
        /// </summary>
        [DataMember()]
        public double? SupplierNumber { get; set; }
    }
}
