using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Asks whether the session of the connection is still valid.
    /// </summary>
    [DataContract]
    public class CheckSessionValidRequest : ServiceRequest
    {
    }
}
