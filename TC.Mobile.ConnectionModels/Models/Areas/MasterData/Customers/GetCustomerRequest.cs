/*
 * Request data contract that names the customer to fetch by number.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers
{
    /// <summary>
    /// Asks for one customer.
    /// </summary>
    [DataContract]
    public class GetCustomerRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so a request may leave it unset.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
