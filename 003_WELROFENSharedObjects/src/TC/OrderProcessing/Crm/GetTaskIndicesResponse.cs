/*
 * Reply listing the task indexes of the requested process as longs; the list is null unless the
 * sender fills it.
 */
using System.Collections.Generic;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetTaskIndicesResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public List<long> TaskIndices { get; set; }
    }
}
