using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    /// <summary>
    /// A meeting point type with a symbol, a description and the time its appointments need.
    /// </summary>
    [DataContract]
    public class MeetingPointType
    {
        /// <summary>
        /// Gets or sets the symbol of the meeting piont type.
        /// </summary>
        /// <value>The symbol.</value>
        [DataMember]
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or sets the description of the meeting point type.
        /// </summary>
        /// <value>The description.</value>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the time which is needed for the appointment.
        /// </summary>
        /// <value>The timing rate.</value>
        [DataMember]
        public int TimingRate { get; set; }
    }
}
