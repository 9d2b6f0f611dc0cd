/*
 * Response data contract returning a sequence of LicenseNumberData entries, each pairing a license
 * number with a first and last name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetLicenseNumberDataResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<LicenseNumberData> LicenseNumbers { get; set; }
    }

    /// <summary>
    /// Its own data contract, so each element of LicenseNumbers serializes with these three
    /// members.
    /// </summary>
    [DataContract]
    public class LicenseNumberData
    {
        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }
	}
}
