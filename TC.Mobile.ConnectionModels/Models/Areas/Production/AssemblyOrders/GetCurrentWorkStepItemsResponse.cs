/*
 * Service answer with a work step's items, plus an assembly order index and a position index.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Items of the work step.
    /// </summary>
    [DataContract]
    public class GetCurrentWorkStepItemsResponse : ServiceResponse
    {
        /// <summary>
        /// Null or empty is not ruled out here.
        /// </summary>
        [DataMember]
        public List<WorkStepItem> Items { get; set; }

        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }
    }
}
