/*
 * Request data contract carrying a single LicensePlateNumber string on top of the ServiceRequest
 * base members.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetPreparedDataRequest : ServiceRequest
    {
        #region Public Properties

        [DataMember]
        public string LicensePlateNumber { get; set; }

        #endregion Public Properties
    }
}
