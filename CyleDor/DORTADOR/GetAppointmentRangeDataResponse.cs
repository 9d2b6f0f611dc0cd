/*
 * Wraps the appointments returned for a requested range in a data contract response built on
 * ServiceResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;
using Appointment = WELROFEN.SharedObjects.Scheduling.Appointment;

namespace CyleDor.DORTADOR
{
    /// <summary>
    /// Appointments found for the requested range.
    /// </summary>
    [DataContract]
    public class GetAppointmentRangeDataResponse : ServiceResponse
    {
        #region Public Properties

        /// <summary>
        /// Serialized as a data member; it has no initializer, so it stays null until a value is
        /// assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<Appointment> Appointments { get; set; }

        #endregion
    }
}
