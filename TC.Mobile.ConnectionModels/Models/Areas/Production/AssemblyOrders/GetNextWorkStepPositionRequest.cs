using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the work step after a given one.
    /// </summary>
    [DataContract]
    public class GetNextWorkStepPositionRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? PreviousAssemblyOrderPositionInx { get; set; }
    }
}
