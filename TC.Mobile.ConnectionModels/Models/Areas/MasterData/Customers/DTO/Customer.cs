/*
 * Data contract for one customer, carrying only its number and Name1.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO
{
    /// <summary>
    /// Data of one customer.
    /// </summary>
    [DataContract]
    public class Customer
    {
        /// <summary>
        /// Non-nullable 64-bit here, while GetCustomerRequest sends it as long?.
        /// </summary>
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public string Name1 { get; set; }
    }
}
