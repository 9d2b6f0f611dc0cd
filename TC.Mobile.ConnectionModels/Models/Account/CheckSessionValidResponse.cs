using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Whether the session is still valid.
    /// </summary>
    [DataContract]
    public class CheckSessionValidResponse : ServiceResponse
    {
        [DataMember]
        public bool IsValid { get; set; }
    }
}
