/*
 * Returns a work step's material positions with two assembly order indexes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Material positions of the work step.
    /// </summary>
    [DataContract]
    public class GetMaterialPositionsResponse : ServiceResponse
    {
        /// <summary>
        /// Typed as the IList interface, as in the unconsumed-material response, where most other
        /// responses use List or arrays.
        /// </summary>
        [DataMember]
        public IList<AssemblyOrderPosition> Items { get; set; }

        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }

        [DataMember]
        public long? AssemblyOrderInx { get; set; }
    }
}
