/*
 * Request naming the position whose work step to complete.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Completes a work step.
    /// </summary>
    [DataContract]
    public class CompleteWorkStepRequest : ServiceRequest
    {
        /// <summary>
        /// Not nullable, so an unset value goes out as 0 rather than null.
        /// </summary>
        [DataMember]
        public long AssemblyOrderPositionInx { get; set; }
    }
}
