using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Asks for the databases that can be logged into.
    /// </summary>
    [DataContract]
    public class GetDatabasesRequest : ServiceRequest
    {
    }
}
