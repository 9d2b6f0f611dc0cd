using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the material positions of a work step.
    /// </summary>
    [DataContract]
    public class GetMaterialPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? WorkStepInx { get; set; }
    }
}
