/*
 * Service answer wrapping the current work step as one AssemblyOrderPosition.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The current work step.
    /// </summary>
    [DataContract]
    public class GetCurrentWorkStepPositionResponse : ServiceResponse
    {
        /// <summary>
        /// Not kept non-null here, so check it before reading its fields.
        /// </summary>
        [DataMember]
        public AssemblyOrderPosition WorkStepPosition { get; set; }
    }
}
