using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// A user's rights and employee data.
    /// </summary>
    [DataContract]
    public class GetUserResponse : ServiceResponse
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public bool IsAdministrator { get; set; }

        [DataMember]
        public string DefaultCRMAssignment { get; set; }

        [DataMember]
        public Employee Employee { get; set; }

        /// <summary>
        /// Numbers of the employees this user's employee is superior of.
        /// </summary>
        [DataMember]
        public List<long> SuperiorFrom { get; set; }
    }
}
