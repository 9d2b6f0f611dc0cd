/*
 * Response contract telling whether completing an assembly order succeeded.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Whether the order was completed.
    /// </summary>
    [DataContract]
    public class CompleteOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Non-nullable, so an unset value reads as false.
        /// </summary>
        [DataMember]
        public bool OrderCompleted { get; set; }
    }
}
