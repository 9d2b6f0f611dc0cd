/*
 * Automated-task request that creates a delivery note for an order at a service point. It carries
 * the order number, the service point number and a list of `PositionInfo` for the chosen
 * positions.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateDeliveryNoteToServicePointRequest :AutomatedTaskServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember] 
        public long? ServicePoint { get; set; }
        [DataMember]
        public List<PositionInfo> OrderPositions { get; set; }
    }
}
