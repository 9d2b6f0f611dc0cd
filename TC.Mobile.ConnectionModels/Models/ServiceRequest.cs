using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models
{
    /// <summary>
    /// Base of every request of the mobile app: the connection it runs on and who sends it.
    /// </summary>
    [DataContract]
    public class ServiceRequest
    {
        /// <summary>
        /// Full connection info that the login returned as ConnectionString.
        /// </summary>
        [DataMember]
        public string Connection { get; set; }

        /// <summary>
        /// Language of the user, for translated messages; blank means German.
        /// </summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>
        /// Name of the sending app or device, written to the log when a call fails.
        /// </summary>
        [DataMember]
        public string Sender { get; set; }
    }
}
