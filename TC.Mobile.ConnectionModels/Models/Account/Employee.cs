using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// The employee that a user is linked to.
    /// </summary>
    [DataContract]
    public class Employee
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Organisational unit of the employee.
        /// </summary>
        [DataMember]
        public int? OUNumber { get; set; }
    }
}
