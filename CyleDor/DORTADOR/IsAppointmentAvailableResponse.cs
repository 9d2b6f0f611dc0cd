/*
 * Response data contract with one IsAvailable flag, false unless set.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class IsAppointmentAvailableResponse : ServiceResponse
    {
        [DataMember]
        public bool IsAvailable { get; set; }
    }
}
