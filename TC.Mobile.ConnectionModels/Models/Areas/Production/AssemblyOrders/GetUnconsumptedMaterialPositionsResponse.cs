/*
 * Returns a work step's material positions not yet consumed, with two assembly order indexes; same
 * shape as the material positions response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Material positions not yet consumed.
    /// </summary>
    [DataContract]
    public class GetUnconsumptedMaterialPositionsResponse : ServiceResponse
    {
        /// <summary>
        /// Null or empty is not ruled out here.
        /// </summary>
        [DataMember]
        public IList<AssemblyOrderPosition> Items { get; set; }

        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }

        [DataMember]
        public long? AssemblyOrderInx { get; set; }
    }
}
