/*
 * Returns the purchase-order number and index as nullable Double, whether a frame order exists,
 * and the position indexes that have frame orders.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreatePurchaseOrderResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public Nullable<Double> PurchaseOrderNumber { get; set; }

        [DataMember]
        public Nullable<Double> PurchaseOrderInx { get; set; }

        private Boolean _FrameOrderExists;
        [DataMember]
        public Boolean FrameOrderExists 
        {
            get { return _FrameOrderExists; }
            set{ _FrameOrderExists = value; }
        }

        /// <summary>
        /// Starts as an empty list, so code that builds the response can add entries without a null
        /// check. The setter can still replace it with null. DataContractSerializer does not run
        /// this initialiser when it reads a message.
        /// </summary>
        private List<Double> _BePosInxWithFrameOrders = new List<Double>();
        [DataMember]
        public List<Double> BePosInxWithFrameOrders
        {
            get { return _BePosInxWithFrameOrders; }
            set { _BePosInxWithFrameOrders = value; }
        }
    }
}
