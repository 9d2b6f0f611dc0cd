using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the records of a work step.
    /// </summary>
    [DataContract]
    public class GetCurrentWorkStepRecordsRequest : ServiceRequest
    {
        [DataMember]
        public long? WorkStepInx { get; set; }

        [DataMember]
        public bool NextEmptyPositionOnly { get; set; }
    }
}
