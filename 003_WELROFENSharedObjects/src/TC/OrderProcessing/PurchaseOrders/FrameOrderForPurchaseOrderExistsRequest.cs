/*
 * Request data contract carrying one optional PurchaseOrderIndex. Its backing field starts null,
 * so an unset index is sent as null rather than 0.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract()]
    public class FrameOrderForPurchaseOrderExistsRequest : ServiceRequest
    {
        private double? _PurchaseOrderIndex = null
            ;
        /// <summary>
        /// Specifies the PurchaseOrderIndex.
        /// </summary>
        [DataMember()]
        public double? PurchaseOrderIndex
        {
            get
            {
                return _PurchaseOrderIndex;
            }
            set
            {
                _PurchaseOrderIndex = value;
            }
        }
    }
}
