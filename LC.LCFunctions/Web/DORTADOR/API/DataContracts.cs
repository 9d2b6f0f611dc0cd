/*
 * Defines the serializable request and response shapes of the DORTADOR API, together with the
 * enums they carry. Every operation pairs a request class that derives from
 * RequestAuthentification, which adds the caller's token plus context the service fills in, with a
 * response class that derives from ResponseInformation, which adds Success and ErrorMessage.
 * Shared data classes such as Address, CustomerData, Appointment and Location are nested inside
 * those messages. Some of them extend one another: an Appointment is a NewAppointment plus IDs,
 * and a LocationScheduleUpdate is a LocationSchedule plus a validity range. The classes hold only
 * auto-properties, so any checking happens where they are filled or read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using LC.Globals;
using WELROFEN.DBAccess;

namespace LC.LCFunctions.Web.DORTADOR.API
{
    /// <summary>API operations (values as CyleDor.DORTADOR.API.ApiMethod); rights are kept by name.</summary>
    public enum ApiMethod
    {
        /// <summary>
        /// Members have no explicit values, so they number from zero in declaration order.
        /// Inserting or reordering a member shifts every later number and breaks the match with the
        /// mirrored enum. NotSpecified, as value zero, is also what an unset ApiMethod property
        /// holds.
        /// </summary>
        NotSpecified,
        AddOrUpdateAppointment,
        GetAppointmentsByDate,
        GetChangedAppointmentsFromDate,
        GetLocations,
        GetMeetingPoints,
        UpdateLocationSchedule,
        SetMeetingPointLockState,
        FindMountingPartners,
        GetMountingPartnerInfo,
        GetAvailableDaysByMonth,
        GetAvailableAppointmentsByDate,
        GetAvailableAppointmentsByPeriod,
        CreateAppointmentReservation,
        GetAppointmentReservationStatus,
        ConfirmAppointmentReservation,
        GetAppointmentDetails,
        GetStorageDetailsByLicensePlate,
        SendSMS
    }

    /// <summary>Availability of a day (values as CyleDor.DORTADOR.API.AvailabilityState).</summary>
    public enum AvailabilityState { None, Available, NotAvailable, Closed, Expired }

    /// <summary>State of a reservation (values as CyleDor.DORTADOR.API.AppointmentReservationState).</summary>
    public enum AppointmentReservationState { None, Available, AlreadyAssigned, NoMoreValid }

    /// <summary>
    /// Base of the API functions' requests: the caller's token and, set by the service (not sent),
    /// the open connection, system settings, language and log writers.
    /// </summary>
    public class RequestAuthentification
    {
        /// <summary>
        /// Unlike the ignored members below, this value is part of the serialized contract, so a
        /// caller can send it.
        /// </summary>
        public string AuthentificationToken { get; set; }
        public string Connection { get; set; }
        public bool IsWeb { get; set; }
        /// <summary>
        /// IgnoreDataMember keeps this member and the next four out of the serialized contract, so
        /// a client can neither send nor receive them. After deserialization they stay null until
        /// the service assigns them.
        /// </summary>
        [IgnoreDataMember] public DBConnect DBConn { get; set; }
        [IgnoreDataMember] public LC.Globals.DTO.SystemSettings SystemSettings { get; set; }
        [IgnoreDataMember] public LanguageDictionary LanguageDictionary { get; set; }
        [IgnoreDataMember] public Action<string> Log { get; set; }
        [IgnoreDataMember] public Action<Exception> LogExc { get; set; }
    }

    /// <summary>Base of the API functions' responses.</summary>
    public class ResponseInformation
    {
        /// <summary>
        /// Defaults to false, so a response whose Success is never set reads as unsuccessful.
        /// </summary>
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class Address
    {
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string CountryISOCode { get; set; }
        /// <summary>
        /// Both coordinates are nullable, so an address can travel without them.
        /// FindMountingPartnersRequest, by contrast, takes its coordinates as required decimals.
        /// </summary>
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }

    public class CustomerData
    {
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Companyname { get; set; }
        public Address Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Both numbers are nullable, so a customer can be described by name and contact data
        /// alone.
        /// </summary>
        public long? GarletixCustomerNumber { get; set; }
        public long? GarletixContactPersonIndex { get; set; }
    }

    public class VehicleData
    {
        public string LicensePlate { get; set; }
        public string VehicleType { get; set; }
        public string VehicleBrand { get; set; }
        public string VehicleModel { get; set; }
    }

    public class ServicePackage
    {
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string Ean { get; set; }
        /// <summary>
        /// Nullable, so a package can be listed without a quantity.
        /// </summary>
        public decimal? Quantity { get; set; }
    }

    public class NewAppointment
    {
        public CustomerData CustomerData { get; set; }
        public VehicleData VehicleData { get; set; }
        public List<ServicePackage> ServicePackages { get; set; }
        /// <summary>
        /// Begin and End are not nullable. If a payload omits one of them, the property keeps
        /// default(DateTime), which is 0001-01-01 00:00.
        /// </summary>
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
        public bool IsReservation { get; set; }
        public bool UseEmailReminder { get; set; }
        public bool UseSMSReminder { get; set; }
        /// <summary>
        /// Both IDs are nullable, so an appointment can be built without a location or meeting
        /// point. GetAvailableAppointmentsByDate and the reservation requests take a nullable
        /// LocationID in the same way.
        /// </summary>
        public long? LocationID { get; set; }
        public long? MeetingPointID { get; set; }
        public string Remarks { get; set; }
        public string Subject { get; set; }
    }

    /// <summary>
    /// Adds the identifiers to NewAppointment. ConfirmAppointmentReservationRequest carries only
    /// the NewAppointment part, and its response returns this fuller type.
    /// </summary>
    public class Appointment : NewAppointment
    {
        /// <summary>
        /// Not nullable, so an appointment sent without this value carries 0 here.
        /// </summary>
        public long AppointmentID { get; set; }
        public long? ExternalAppointmentID { get; set; }
    }

    /// <summary>Values of the ERP's own appointment fields that override those of the appointment.</summary>
    public class AdditionalGarletixAppointmentInformation
    {
        public string Subject { get; set; }
        public string Information { get; set; }
        public int? DisplayType { get; set; }
        public long? Number { get; set; }
        public long? ReferenceNumber { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// The nullable bools give three states, so an absent value stays distinct from an explicit
        /// false. The int and long members above work the same way with respect to 0.
        /// </summary>
        public bool? EmailReminder { get; set; }
        public string PhoneNumber { get; set; }
        public bool? PhoneReminder { get; set; }
        public int? AppointmentType { get; set; }
    }

    public class MeetingPoint
    {
        public long MeetingPointID { get; set; }
        public string MeetingPointName { get; set; }
        public List<string> VehicleTypes { get; set; }
    }

    public class LocationScheduleDay
    {
        /// <summary>
        /// TimeSpan values such as 08:00:00 and 17:30:00. Each weekday property in LocationSchedule
        /// is a reference, so it can be null when a client leaves it out.
        /// </summary>
        public TimeSpan OpeningTime { get; set; }
        public TimeSpan ClosingTime { get; set; }
    }

    public class LocationSchedule
    {
        public LocationScheduleDay Monday { get; set; }
        public LocationScheduleDay Tuesday { get; set; }
        public LocationScheduleDay Wednesday { get; set; }
        public LocationScheduleDay Thursday { get; set; }
        public LocationScheduleDay Friday { get; set; }
        public LocationScheduleDay Saturday { get; set; }
        public LocationScheduleDay Sunday { get; set; }
    }

    /// <summary>
    /// Keeps the same weekly layout as LocationSchedule. ValidFrom and ValidTo are both nullable,
    /// so either end of the range may be omitted.
    /// </summary>
    public class LocationScheduleUpdate : LocationSchedule
    {
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
    }

    public class Location
    {
        public long LocationID { get; set; }
        public string LocationName { get; set; }
        public Address LocationAddress { get; set; }
        public LocationSchedule DefaultOpeningHours { get; set; }
        /// <summary>
        /// Held apart from DefaultOpeningHours, so a single Location can carry both the regular
        /// week and the special hours with their validity range.
        /// </summary>
        public LocationScheduleUpdate ActualSpecialOpeningHours { get; set; }
        public List<MeetingPoint> MeetingPoints { get; set; }
    }

    public class LocationDayState
    {
        /// <summary>
        /// Availability falls back to None (value 0) when it is not set.
        /// </summary>
        public DateTime Date { get; set; }
        public AvailabilityState Availability { get; set; }
    }

    public class FreeAppointment
    {
        /// <summary>
        /// The nullable LocationID lets a free slot be reported without a location. This matches
        /// the nullable LocationID on the requests that return FreeAppointment lists.
        /// </summary>
        public long? LocationID { get; set; }
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
    }

    public class TyreDetailData
    {
        public string TyreItemNumber { get; set; }
        public string TyreEAN { get; set; }
        public string TyreManufacturer { get; set; }
        public string TyreDescription { get; set; }
        public string TyreRemarks { get; set; }
        /// <summary>
        /// Nullable, so a tyre without a depth sends null rather than 0.
        /// </summary>
        public decimal? TyreDepth { get; set; }
        public string TyreTypeOfUse { get; set; }
        public string RimItemNumber { get; set; }
        public string RimEAN { get; set; }
        public string RimManufacturer { get; set; }
        public string RimDescription { get; set; }
        public string RimRemarks { get; set; }
        /// <summary>0 not specified, 1 steel, 2 alloy.</summary>
        public int RimType { get; set; }
    }

    public class StorageDetailData
    {
        public string StorageLocationNumber { get; set; }
        /// <summary>
        /// Not nullable here, unlike LocationID on NewAppointment.
        /// </summary>
        public long LocationID { get; set; }
        public VehicleData VehicleData { get; set; }
        public TyreDetailData FrontLeftTyre { get; set; }
        public TyreDetailData FrontRightTyre { get; set; }
        public TyreDetailData RearLeftTyre { get; set; }
        public TyreDetailData RearRightTyre { get; set; }
    }

    public class StorageData
    {
        public string LicensePlate { get; set; }
        /// <summary>0 unknown, 1 no storage, 2 storage.</summary>
        public int LicensePlateStorageInformation { get; set; }
        /// <summary>
        /// A list, so one license plate can yield several stored sets. Each set has four tyre
        /// positions, and any of them can be null because they are reference properties.
        /// </summary>
        public List<StorageDetailData> StorageDetailData { get; set; }
    }

    /// <summary>
    /// Carries the ApiMethod whose right is checked. The response adds nothing, so it relies on
    /// Success and ErrorMessage alone.
    /// </summary>
    public class IsUserAuthorizedRequest : RequestAuthentification { public ApiMethod ApiMethod { get; set; } }
    public class IsUserAuthorizedResponse : ResponseInformation { }

    public class AddOrUpdateAppointmentRequest : RequestAuthentification
    {
        public Appointment Appointment { get; set; }
        public AdditionalGarletixAppointmentInformation AdditionalGarletixAppointmentInformation { get; set; }
        public bool Delete { get; set; }
    }
    public class AddOrUpdateAppointmentResponse : ResponseInformation { public long? AppointmentIndex { get; set; } }

    public class GetAppointmentsByDateRequest : RequestAuthentification
    {
        public DateTime Date { get; set; }
        public List<long> MeetingPointIndizes { get; set; }
    }
    /// <summary>
    /// MeetingPoint overrides neither Equals nor GetHashCode, so dictionary lookups match only the
    /// same instance. A newly built MeetingPoint with an equal MeetingPointID finds no entry.
    /// </summary>
    public class GetAppointmentsByDateResponse : ResponseInformation { public Dictionary<MeetingPoint, List<Appointment>> Appointments { get; set; } }

    /// <summary>
    /// Pairs a requested ID with its Appointment and a per-item ErrorMessage. Each result can then
    /// be matched to an entry of GetAppointmentDetailsRequest.AppointmentIDs, separately from the
    /// response-level Success.
    /// </summary>
    public class GetAppointmentDetailItem
    {
        public long AppointmentId { get; set; }
        public Appointment Appointment { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class GetAppointmentDetailsRequest : RequestAuthentification { public List<long> AppointmentIDs { get; set; } }
    public class GetAppointmentDetailsResponse : ResponseInformation { public List<GetAppointmentDetailItem> Appointments { get; set; } }

    public class GetStorageDetailsByLicensePlateRequest : RequestAuthentification { public string LicensePlate { get; set; } }
    public class GetStorageDetailsByLicensePlateResponse : ResponseInformation { public StorageData StorageData { get; set; } }

    public class GetLocationsRequest : RequestAuthentification { }
    public class GetLocationsResponse : ResponseInformation { public List<Location> Locations { get; set; } }

    public class GetMeetingPointsRequest : RequestAuthentification { public long LocationID { get; set; } }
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
    /// <summary>
    /// UpdateLocationSchedule and SetMeetingPointLockState both answer with an AppointmentsHit list
    /// of full Appointment objects.
    /// </summary>
    public class UpdateLocationScheduleResponse : ResponseInformation { public List<Appointment> AppointmentsHit { get; set; } }

    public class SetMeetingPointLockStateRequest : RequestAuthentification
    {
        public long MeetingPointIndex { get; set; }
        public bool IsLocked { get; set; }
    }
    public class SetMeetingPointLockStateResponse : ResponseInformation { public List<Appointment> AppointmentsHit { get; set; } }

    public class FindMountingPartnersRequest : RequestAuthentification
    {
        /// <summary>
        /// Required decimals, unlike Address.Latitude and Address.Longitude. Radius below is in
        /// kilometres, so 25 asks for a 25 km search.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        /// <summary>Kilometres.</summary>
        public int Radius { get; set; }
        public string VehicleType { get; set; }
    }
    public class FindMountingPartnersResponse : ResponseInformation { public List<Location> Locations { get; set; } }

    public class GetMountingPartnerInfoRequest : RequestAuthentification { public long LocationID { get; set; } }
    public class GetMountingPartnerInfoResponse : ResponseInformation { public Location Location { get; set; } }

    public class GetAvailableDaysByMonthRequest : RequestAuthentification
    {
        /// <summary>
        /// A full DateTime, although the response reports its result as LocationDayState entries,
        /// each with its own Date.
        /// </summary>
        public DateTime Date { get; set; }
        public long LocationID { get; set; }
        public string VehicleType { get; set; }
    }
    public class GetAvailableDaysByMonthResponse : ResponseInformation { public List<LocationDayState> MonthAvailabilities { get; set; } }

    public class GetAvailableAppointmentsByDateRequest : RequestAuthentification
    {
        public DateTime Date { get; set; }
        public long? LocationID { get; set; }
        public string VehicleType { get; set; }
    }
    public class GetAvailableAppointmentsByDateResponse : ResponseInformation { public List<FreeAppointment> AvailableAppointments { get; set; } }

    public class GetAvailableAppointmentsByPeriodRequest : RequestAuthentification
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public long? LocationID { get; set; }
        public string VehicleType { get; set; }
        /// <summary>
        /// Nullable here and in CreateAppointmentReservationRequest, so a caller may leave the
        /// length unset.
        /// </summary>
        public int? Duration { get; set; }
    }
    public class GetAvailableAppointmentsByPeriodResponse : ResponseInformation { public List<FreeAppointment> AvailableAppointments { get; set; } }

    public class CreateAppointmentReservationRequest : RequestAuthentification
    {
        /// <summary>
        /// A single start DateTime rather than a period. The response returns a nullable
        /// ReservationID and a ReservationState that defaults to None.
        /// </summary>
        public DateTime DateTime { get; set; }
        public long? LocationID { get; set; }
        public string VehicleType { get; set; }
        public int? Duration { get; set; }
    }
    public class CreateAppointmentReservationResponse : ResponseInformation
    {
        public long? ReservationID { get; set; }
        public AppointmentReservationState ReservationState { get; set; }
    }

    public class GetAppointmentReservationStatusRequest : RequestAuthentification
    {
        /// <summary>
        /// Nullable here, while ConfirmAppointmentReservationRequest takes a non-nullable
        /// ReservationID. A status request can therefore be sent with no ID, whereas a confirm
        /// request always carries a number, which is 0 if unset.
        /// </summary>
        public long? ReservationID { get; set; }
        public bool KeepAlive { get; set; }
    }
    public class GetAppointmentReservationStatusResponse : ResponseInformation
    {
        public AppointmentReservationState ReservationState { get; set; }
        /// <summary>
        /// Nullable, so the response can report a ReservationState without this time.
        /// </summary>
        public DateTime? LastConfirmationDateTime { get; set; }
    }

    public class ConfirmAppointmentReservationRequest : RequestAuthentification
    {
        public long ReservationID { get; set; }
        /// <summary>
        /// Typed as NewAppointment, so the caller supplies no AppointmentID or
        /// ExternalAppointmentID. The Appointment in the response is the type that has those
        /// members.
        /// </summary>
        public NewAppointment AppointmentData { get; set; }
    }
    public class ConfirmAppointmentReservationResponse : ResponseInformation
    {
        public AppointmentReservationState ReservationState { get; set; }
        public Appointment Appointment { get; set; }
    }

    public class SendSMSRequest : RequestAuthentification
    {
        /// <summary>
        /// Both are plain strings, so this contract sets no format or length for the number or the
        /// text.
        /// </summary>
        public string PhoneNumber { get; set; }
        public string MessageText { get; set; }
    }
    public class SendSMSResponse : ResponseInformation { }
}
