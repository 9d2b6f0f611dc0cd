/*
 * Returns the new order number as a nullable Double. Null means the service set none.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateSubsequentOrderResponse : AutomatedTaskServiceResponse
    {
        private Double? _OrderNumber;

        [DataMember]
        public Double? OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }
    }
}
