/*
 * Service answer wrapping one assembly order position.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// The position.
    /// </summary>
    [DataContract]
    public class GetWorkStepItemResponse : ServiceResponse
    {
        /// <summary>
        /// Not kept non-null here, so check it before reading its fields.
        /// </summary>
        [DataMember]
        public AssemblyOrderPosition Item { get; set; }
    }
}
