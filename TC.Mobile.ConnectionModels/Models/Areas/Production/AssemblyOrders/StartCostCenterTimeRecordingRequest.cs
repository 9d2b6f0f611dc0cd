using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Starts a cost center time recording.
    /// </summary>
    [DataContract]
    public class StartCostCenterTimeRecordingRequest : ServiceRequest
    {
        [DataMember]
        public CostCenterTimeRecording CostCenterTimeRecording { get; set; }
    }
}
