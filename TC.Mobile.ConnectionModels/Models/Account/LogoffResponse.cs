/*
 * Response data contract that adds a single logoff flag to the base response.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Result of a logoff.
    /// </summary>
    [DataContract]
    public class LogoffResponse : ServiceResponse
    {
        /// <summary>
        /// Defaults to false when the member is missing from the message.
        /// </summary>
        [DataMember]
        public bool IsLoggedOff { get; set; }
    }
}
