/*
 * Pairs a description with a text value for an appointment user.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    [DataContract]
    public class AppointmentUser
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
