using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Whether the session was cleared.
    /// </summary>
    [DataContract]
    public class ClearSessionResponse : ServiceResponse
    {
        [DataMember]
        public bool IsCleared { get; set; }
    }
}
