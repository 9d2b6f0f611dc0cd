/*
 * Request data contract pairing a required long CustomerNumber with a LicensePlateNumber string.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class IsOrderExistingRequest : ServiceRequest
    {
        #region Public Properties

        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public string LicensePlateNumber { get; set; }

        #endregion
    }
}
