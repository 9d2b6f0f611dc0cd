using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Asks for the multi-factor authentication data of the connection's user.
    /// </summary>
    [DataContract]
    public class UserMFADataRequest : ServiceRequest
    {
    }
}
