/*
 * Request to delete the process with the given Index; ForceDeleteRealCostCalculation defaults to
 * false, so forcing must be set explicitly.
 */
using System;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class DeleteProcessRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public bool ForceDeleteRealCostCalculation { get; set; }
    }
}
