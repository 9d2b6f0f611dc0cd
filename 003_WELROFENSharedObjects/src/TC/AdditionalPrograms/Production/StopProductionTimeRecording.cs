/*
 * Request and response for stopping production time recording for an employee on an assembly order
 * at a production cost center. The actual quantity is nullable, a Pick2LightSettings value and an
 * InfoText travel with the request, and the response adds no members.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class StopProductionTimeRecordingRequest : ServiceRequest
    {
        [DataMember]
        public long EmployeeNumber { get; set; }

        [DataMember]
        public long AssemblyOrderIndex { get; set; }

        [DataMember]
        public long ProductionCostCenterNumber { get; set; }


        [DataMember]
        public decimal? ActualQuantity { get; set; }

        [DataMember]
        public Pick2LightSettings Pick2LightSettings { get; set; }

        [DataMember]
        public string InfoText { get; set; }
    }

    [DataContract]
    public class StopProductionTimeRecordingResponse : ServiceResponse
    {
    }   
}
