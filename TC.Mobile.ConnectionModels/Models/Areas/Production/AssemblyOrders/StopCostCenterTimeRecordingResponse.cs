using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The stopped recording with its end time.
    /// </summary>
    [DataContract]
    public class StopCostCenterTimeRecordingResponse : ServiceResponse
    {
        [DataMember]
        public CostCenterTimeRecording CostCenterTimeRecording { get; set; }
    }
}
