/*
 * Request data contract carrying a single EmailAddress string on top of the ServiceRequest base
 * members.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetUserDataByEmailRequest : ServiceRequest
    {
        #region Public Properties

        [DataMember]
        public string EmailAddress { get; set; }

        #endregion Public Properties
    }
}
