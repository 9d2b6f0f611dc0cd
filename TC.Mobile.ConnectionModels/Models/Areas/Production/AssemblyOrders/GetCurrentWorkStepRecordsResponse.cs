/*
 * Returns a work step's records with two assembly order indexes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Records of the work step.
    /// </summary>
    [DataContract]
    public class GetCurrentWorkStepRecordsResponse : ServiceResponse
    {
        [DataMember]
        public List<WorkStepRecord> Records { get; set; }

        /// <summary>
        /// Without Order set, members serialize alphabetically, so placing this before
        /// AssemblyOrderInx does not matter on the wire.
        /// </summary>
        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }

        [DataMember]
        public long? AssemblyOrderInx { get; set; }
    }
}
