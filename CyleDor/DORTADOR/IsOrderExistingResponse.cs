/*
 * Response data contract with an IsExisting flag and an OrderIndex, both plain values that default
 * to false and zero.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class IsOrderExistingResponse : ServiceResponse
    {
        #region Public Properties

        [DataMember]
        public bool IsExisting { get; set; }

        [DataMember]
        public long OrderIndex { get; set; }

        #endregion
    }
}
