/*
 * An empty response, so any outcome travels in the AutomatedTaskServiceResponse base.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ChangeShippingTypeResponse : AutomatedTaskServiceResponse
    {
    }
}
