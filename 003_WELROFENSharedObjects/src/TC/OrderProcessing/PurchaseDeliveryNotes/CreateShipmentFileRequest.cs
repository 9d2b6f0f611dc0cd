using WELROFEN.Globals;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Shipment request object
    /// </summary>
    public class CreateShipmentFileRequest : ServiceRequest
    {
        /// <summary>
        /// Purchase Delivery note(WEA) document number
        /// </summary>
        [DataMember]
        public double DocumentNumber
        {
            // The getter returns NaN when no value has been set.
            get { return _DocumentNumber; }
            set { _DocumentNumber = value; }
        }
        /// <summary>
        /// NaN is the default, which marks "no document number" distinctly from 0. Compare it with
        /// double.IsNaN, because NaN == NaN is false.
        /// </summary>
        private double _DocumentNumber = double.NaN;
    }
}
