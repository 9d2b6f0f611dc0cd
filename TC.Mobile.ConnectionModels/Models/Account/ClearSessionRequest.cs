using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Clears every record of the session of the connection.
    /// </summary>
    [DataContract]
    public class ClearSessionRequest : ServiceRequest
    {
    }
}
