/*
 * Response data contract that returns one customer as the Customer DTO type.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers
{
    /// <summary>
    /// Data of one customer.
    /// </summary>
    [DataContract]
    public class GetCustomerResponse : ServiceResponse
    {
        /// <summary>
        /// The property and its type share the name Customer; the type comes from the DTO namespace
        /// import.
        /// </summary>
        [DataMember]
        public Customer Customer { get; set; }
    }
}
