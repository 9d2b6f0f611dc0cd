/*
 * Carries one optional 64-bit position index, Aposinx. Writing the accessors as set-then-get makes
 * no difference.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class BreakUpAssemblyIntoCustomerOrderRequest : ServiceRequest
    {
        [DataMember] public Int64? Aposinx { set; get; }
    }
}
