/*
 * Response data contract pairing a FrameOrderExists flag with a list of BePosInx values. Both are
 * held in private backing fields behind plain get/set properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract()]
    public class FrameOrderForPurchaseOrderExistsResponse : ServiceResponse
    {
        /// <summary>
        /// False until set, which matches the empty BePosInxWithFrameOrders list on a freshly
        /// constructed response.
        /// </summary>
        private bool _FrameOrderExists;
        /// <summary>
        /// Initialised to an empty list, so code filling a newly constructed response can add to it
        /// directly. The setter can still replace it with another list or with null.
        /// </summary>
        private List<double> _BePosInxWithFrameOrders = new List<double>();

        /// <summary>
        /// Specifies the FrameOrderExists.
        /// </summary>
        [DataMember()]
        public bool FrameOrderExists
        {
            get
            {
                return _FrameOrderExists;
            }
            set
            {
                _FrameOrderExists = value;
            }
        }

        /// <summary>
        /// Specifies the BePosInxWithFrameOrders.
        /// </summary>
        [DataMember()]
        public List<double> BePosInxWithFrameOrders
        {
            get
            {
                return _BePosInxWithFrameOrders;
            }
            set
            {
                _BePosInxWithFrameOrders = value;
            }
        }
    }
}
