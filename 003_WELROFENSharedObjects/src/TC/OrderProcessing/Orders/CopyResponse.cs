/*
 * Automated-task result of an order copy; it returns the target order number as `double?`,
 * matching `CopyRequest`.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CopyResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public double? TargetOrderNumber { get; set; }
    }
}
