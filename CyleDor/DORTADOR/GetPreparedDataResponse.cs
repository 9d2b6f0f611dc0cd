/*
 * Response data contract returning one Information string on top of the ServiceResponse base
 * members.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetPreparedDataResponse : ServiceResponse
    {
        #region Public Properties

        [DataMember]
        public string Information { get; set; }

        #endregion Public Properties
    }
}
