/*
 * Based on AutomatedTaskServiceRequest, with a non-nullable offer number that is 0 when unset and
 * a shipping-type string that is null when unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ChangeShippingTypeRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public Int64 OfferNumber { get; set; }

        [DataMember]
        public String ShippingType { get; set; }
    }
}
