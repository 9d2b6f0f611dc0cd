/*
 * Response data contract that adds one optional double, BePosInx, to ServiceResponse.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [System.Runtime.Serialization.DataContract()]
    public class CreatePurchaseOrderPositionByItemNoResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        /// <summary>
        /// The backing field starts null, so a response whose value is never assigned reports no
        /// BePosInx instead of 0.
        /// </summary>
        private double? _BePosInx = null;
        [System.Runtime.Serialization.DataMember()]
        public double? BePosInx
        {
            get
            {
                return this._BePosInx;
            }
            set
            {
                this._BePosInx = value;
            }
        }

    }
}
