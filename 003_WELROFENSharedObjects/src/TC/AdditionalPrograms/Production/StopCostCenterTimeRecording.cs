/*
 * Request and response for stopping cost center time recording of an assembly order at a
 * production cost center. Both keys are plain longs that send 0 if unset, and the response adds no
 * members.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class StopCostCenterTimeRecordingRequest : ServiceRequest
    {
        [DataMember]
        public long AssemblyOrderIndex { get; set; }

        [DataMember]
        public long ProductionCostCenterNumber { get; set; }
    }
    [DataContract]
    public class StopCostCenterTimeRecordingResponse : ServiceResponse
    {
    }   
}
