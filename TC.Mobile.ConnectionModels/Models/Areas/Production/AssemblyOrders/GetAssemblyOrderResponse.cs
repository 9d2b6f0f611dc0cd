/*
 * Service answer wrapping one FoundAssemblyOrder.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The assembly order.
    /// </summary>
    [DataContract]
    public class GetAssemblyOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Nothing here keeps it non-null, so check it before use.
        /// </summary>
        [DataMember]
        public FoundAssemblyOrder AssemblyOrder { get; set; }
    }
}
