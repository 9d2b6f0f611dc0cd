using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Asks for a user's rights and employee data.
    /// </summary>
    [DataContract]
    public class GetUserRequest : ServiceRequest
    {
        [DataMember]
        public string Username { get; set; }
    }
}
