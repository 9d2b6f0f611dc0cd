/*
 * Request for one assembly order by two optional keys.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Asks for one assembly order.
    /// </summary>
    [DataContract]
    public class GetAssemblyOrderRequest : ServiceRequest
    {
        /// <summary>
        /// Both keys are nullable; nothing here requires either one to be set.
        /// </summary>
        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? AssemblyOrderProductionPositionInx { get; set; }
    }
}
