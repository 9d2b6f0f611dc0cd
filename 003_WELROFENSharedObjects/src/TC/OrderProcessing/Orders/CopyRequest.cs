/*
 * Automated-task request that copies one order to a target order and target customer. Boolean
 * switches control positions, price calculation, and updates of customer and position data.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CopyRequest : AutomatedTaskServiceRequest
    {
        /// <summary>
        /// These numbers are `double?`, whereas most order contracts here use `long?`. Converting
        /// from double to long needs an explicit cast.
        /// </summary>
        [DataMember]
        public double? SourceOrderNumber { get; set; }
        [DataMember]
        public double? TargetOrderNumber { get; set; }
        [DataMember]
        public double? TargetCustomerNumber { get; set; }
        [DataMember]
        public bool WithPositions { get; set; }
        [DataMember]
        public bool PriceCalculation { get; set; }
        [DataMember]
        public bool UpdateCustomerData { get; set; }
        [DataMember]
        public bool UpdatePositionData { get; set; }
        [DataMember]
        public bool CurrentCustomer { get; set; }
    }
}
