/*
 * Request to delete the task with the given Index; ForceDeleteRealCostCalculation defaults to
 * false, so the caller must set forcing explicitly.
 */
using System;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class DeleteTaskRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public bool ForceDeleteRealCostCalculation { get; set; }
    }
}
