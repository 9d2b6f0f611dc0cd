/*
 * Response data contract reporting success and an error text, a flag for a contact person account,
 * and the CustomerData it returns.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetUserDataByEmailResponse : ServiceResponse
    {
        #region Public Properties

        [DataMember]
        public bool IsSuccessful { get; set; }

        [DataMember]
        public string Error { get; set; }

        [DataMember]
        public bool IsContactPersonAccount { get; set; }

        [DataMember]
        public CustomerData Customer { get; set; }

        #endregion Public Properties
    }
}
