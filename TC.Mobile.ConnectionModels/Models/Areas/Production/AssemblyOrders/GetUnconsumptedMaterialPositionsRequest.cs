using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for the material positions of a work step not yet consumed.
    /// </summary>
    [DataContract]
    public class GetUnconsumptedMaterialPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? WorkStepInx { get; set; }
    }
}
