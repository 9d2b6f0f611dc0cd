/*
 * Data contracts for the location, meeting-point, availability and mounting-partner endpoints.
 * Each pair passes through ExecuteConnected like the other endpoints. Several responses reuse
 * function-layer types such as Location, MeetingPoint, LocationDayState and FreeAppointment
 * directly.
 */
using LC.LCFunctions.Web.DORTADOR.API;
using System;
using System.Collections.Generic;

namespace CyleDor.DORTADOR.API
{
    /// <summary>
    /// Adds nothing to the inherited token and Connection, which are its only inputs.
    /// </summary>
    public class GetLocationsRequest : RequestAuthentification
    {
    }

    public class GetLocationsResponse : ResponseInformation
    {
        public List<Location> Locations { get; set; }
    }

    public class GetMeetingPointsRequest : RequestAuthentification
    {
        public long LocationID { get; set; }
    }

    public class GetMeetingPointsResponse : ResponseInformation
    {
        public List<MeetingPoint> MeetingPoints { get; set; }
        public Location Location { get; set; }
    }

    public class UpdateLocationScheduleRequest : RequestAuthentification
    {
        public long LocationID { get; set; }
        public LocationScheduleUpdate LocationScheduleUpdate { get; set; }
    }

    public class UpdateLocationScheduleResponse : ResponseInformation
    {
        /// <summary>
        /// UpdateLocationSchedule and SetMeetingPointLockState both report affected appointments in
        /// an AppointmentsHit list of the same type.
        /// </summary>
        public List<Appointment> AppointmentsHit { get; set; }
    }

    public class SetMeetingPointLockStateRequest : RequestAuthentification
    {
        public long MeetingPointIndex { get; set; }
        public bool IsLocked { get; set; }
    }

    public class SetMeetingPointLockStateResponse : ResponseInformation
    {
        public List<Appointment> AppointmentsHit { get; set; }
    }

    public class FindMountingPartnersRequest : RequestAuthentification
    {
        /// <summary>
        /// Latitude and Longitude are decimal. Radius is an int, so no fractional radius can be
        /// sent.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public int Radius { get; set; }
        public string VehicleType { get; set; }
    }

    public class FindMountingPartnersResponse : ResponseInformation
    {
        public List<Location> Locations { get; set; }
    }

    public class GetMountingPartnerInfoRequest : RequestAuthentification
    {
        public long LocationID { get; set; }
    }

    public class GetMountingPartnerInfoResponse : ResponseInformation
    {
        public Location Location { get; set; }
    }

    public class GetAvailableDaysByMonthRequest : RequestAuthentification
    {
        public DateTime Date { get; set; }
        /// <summary>
        /// LocationID is required here, while the by-date and by-period availability requests make
        /// it nullable.
        /// </summary>
        public long LocationID { get; set; }
        public string VehicleType { get; set; }
    }

    public class GetAvailableDaysByMonthResponse : ResponseInformation
    {
        public List<LocationDayState> MonthAvailabilities { get; set; }
    }

    public class GetAvailableAppointmentsByDateRequest : RequestAuthentification
    {
        public DateTime Date { get; set; }
        /// <summary>
        /// Nullable, so a request may leave the location out. What an absent value means is decided
        /// by the function layer.
        /// </summary>
        public long? LocationID { get; set; }
        public string VehicleType { get; set; }
    }

    public class GetAvailableAppointmentsByDateResponse : ResponseInformation
    {
        public List<FreeAppointment> AvailableAppointments { get; set; }
    }

    public class GetAvailableAppointmentsByPeriodRequest : RequestAuthentification
    {
        /// <summary>
        /// DateFrom and DateTo bound the searched period. Duration is optional here, as in
        /// CreateAppointmentReservationRequest.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public long? LocationID { get; set; }
        public string VehicleType { get; set; }
        public int? Duration { get; set; }
    }

    public class GetAvailableAppointmentsByPeriodResponse : ResponseInformation
    {
        public List<FreeAppointment> AvailableAppointments { get; set; }
    }
}
