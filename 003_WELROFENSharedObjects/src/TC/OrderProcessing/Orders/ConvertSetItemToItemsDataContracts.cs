/*
 * Names an order index and a position index, both as nullable Double. The response adds nothing to
 * ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ConvertSetItemToItemsRequest : ServiceRequest
    {
        /// <summary>
        /// A Double holds whole numbers exactly only up to 2^53, that is 9,007,199,254,740,992.
        /// Larger indexes would be rounded.
        /// </summary>
        private Double? _OrderIndex;

        [DataMember]
        public Double? OrderIndex
        {
            get { return _OrderIndex; }
            set { _OrderIndex = value; }
        }

        private Double? _APosInx;

        [DataMember]
        public Double? APosInx
        {
            get { return _APosInx; }
            set { _APosInx = value; }
        }
    }

    [DataContract]
    public class ConvertSetItemToItemsResponse : ServiceResponse
    {
    }
}
