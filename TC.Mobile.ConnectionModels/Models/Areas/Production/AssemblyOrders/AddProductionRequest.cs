/*
 * Request contract that books a produced quantity of an assembly order, which it names by a string
 * number rather than a numeric index.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Books a produced quantity of an assembly order.
    /// </summary>
    [DataContract]
    public class AddProductionRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public ProducedItem ProducedItem { get; set; }

        /// <summary>
        /// A plain bool, so it reads as false when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public bool FinishAssemblyOrder { get; set; }
    }
}
