/*
 * Request data contract carrying a string ID and an optional customer number and contact person
 * index, both nullable longs.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetLicenseNumberDataRequest : ServiceRequest
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? ContactPersonIndex { get; set; }
	}
}
