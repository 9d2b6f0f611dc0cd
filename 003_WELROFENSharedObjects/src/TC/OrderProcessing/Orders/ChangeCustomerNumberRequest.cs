/*
 * Asks to move an order to another customer and accounting number. The order is identified by its
 * number or its index, and two flags control what comes along.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ChangeCustomerNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public long? OrderInx { get; set; }
        [DataMember]
        public long? TargetCustomerNumber { get; set; }
        [DataMember]
        public long? TargetAccountingNumber { get; set; }
        /// <summary>
        /// Both flags are plain `bool` values, so leaving them out means false.
        /// </summary>
        [DataMember]
        public bool WithAddress { get; set; }
        [DataMember]
        public bool UseNewAgreement { get; set; }
    }
}
