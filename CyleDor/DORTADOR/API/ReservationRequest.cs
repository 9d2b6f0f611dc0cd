/*
 * Data contracts for creating, querying and confirming appointment reservations. The calls are
 * linked only by the ReservationID that the create call returns.
 */
using System;
using LC.LCFunctions.Web.DORTADOR.API;

namespace CyleDor.DORTADOR.API
{
    public class CreateAppointmentReservationRequest : RequestAuthentification
    {       
        public DateTime DateTime { get; set; }
        public long? LocationID { get; set; }
        public string VehicleType { get; set; }
        public int? Duration { get; set; }
    }

    public class CreateAppointmentReservationResponse : ResponseInformation
    {
        /// <summary>
        /// Nullable, so the empty response PrepareResponse builds for a failed call carries no ID.
        /// </summary>
        public long? ReservationID { get; set; }
        public AppointmentReservationState ReservationState { get; set; }
    }

    public class GetAppointmentReservationStatusRequest : RequestAuthentification
    {
        /// <summary>
        /// Nullable here, while ConfirmAppointmentReservationRequest requires a ReservationID.
        /// </summary>
        public long? ReservationID { get; set; }
        public bool KeepAlive { get; set; }
    }

    public class GetAppointmentReservationStatusResponse : ResponseInformation
    {
        public AppointmentReservationState ReservationState { get; set; }
        public DateTime? LastConfirmationDateTime { get; set; }
    }

    public class ConfirmAppointmentReservationRequest : RequestAuthentification
    {
        public long ReservationID { get; set; }
        public NewAppointment AppointmentData { get; set; }
    }

    public class ConfirmAppointmentReservationResponse : ResponseInformation
    {
        public AppointmentReservationState ReservationState { get; set; }
        public Appointment Appointment { get; set; }
    }
}
