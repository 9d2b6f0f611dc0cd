/*
 * Request data contract whose four properties are all nullable, so each of IsEnabled, IsWeb,
 * OUNumber and CustomerNumber can be left unset.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetMeetingPointsRequest : ServiceRequest
    {
        [DataMember]
        public bool? IsEnabled { get; set; }

        [DataMember]
        public bool? IsWeb { get; set; }

        [DataMember]
        public int? OUNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }
	}
}
