/*
 * Response contract that returns a CostCenterTimeRecording object, the same type that both the
 * start and the stop requests send, serialized next to the ServiceResponse members.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The started recording.
    /// </summary>
    [DataContract]
    public class StartCostCenterTimeRecordingResponse : ServiceResponse
    {
        [DataMember]
        public CostCenterTimeRecording CostCenterTimeRecording { get; set; }
    }
}
