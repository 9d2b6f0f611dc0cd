using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// The databases that can be logged into.
    /// </summary>
    [DataContract]
    public class GetDatabasesResponse : ServiceResponse
    {
        [DataMember]
        public List<string> Databases { get; set; }
    }
}
