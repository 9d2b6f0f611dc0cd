/*
 * Response data contract that carries three multi-factor authentication values of a user.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Multi-factor authentication data of a user.
    /// </summary>
    [DataContract]
    public class UserMFADataResponse : ServiceResponse
    {
        /// <summary>
        /// Defaults to false when absent from the message.
        /// </summary>
        [DataMember]
        public bool NeedsMFA { get; set; }

        [DataMember]
        public string Secret { get; set; }

        /// <summary>
        /// As an array, it may arrive null as well as empty.
        /// </summary>
        [DataMember]
        public string[] IPBlacklist { get; set; }
    }
}
