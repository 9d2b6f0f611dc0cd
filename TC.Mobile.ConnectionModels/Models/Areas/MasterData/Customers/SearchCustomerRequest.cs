/*
 * Request data contract with two optional search criteria, a number and a text.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers
{
    /// <summary>
    /// Searches customers by number or text.
    /// </summary>
    [DataContract]
    public class SearchCustomerRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so it may be left unset.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// No length or format rule is applied in this class.
        /// </summary>
        [DataMember]
        public string SearchText { get; set; }
    }
}
