/*
 * Service answer wrapping the work step that follows a given one.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The next work step.
    /// </summary>
    [DataContract]
    public class GetNextWorkStepPositionResponse : ServiceResponse
    {
        /// <summary>
        /// Not kept non-null here; check it before use.
        /// </summary>
        [DataMember]
        public AssemblyOrderPosition WorkStepPosition { get; set; }
    }
}
