/*
 * Declares the data shapes exchanged by a scheduling web layer. They are two status enumerations
 * and plain classes made only of auto-properties, with no methods or validation. Request classes
 * carry the inputs of an operation, and the matching Response classes carry its results.
 * CustomerData, MeetingPoint, Appointment, Tyre and Vehicle are shared records that responses nest
 * or list. NewAppointmentOrder extends NewAppointment, and DORTADORTimeSettings extends a settings
 * type from the shared scheduling library, so both keep every inherited property. No property has
 * an initializer, so lists and dictionaries start as null and value types start at their defaults.
 */
using System;
using System.Collections.Generic;

namespace WELROFEN.LCFunctions.Web.DORTADOR
{
    /// <summary>
    /// Outcome of creating a customer (values as CyleDor.DORTADOR.CustomerCreateStatus).
    /// </summary>
    public enum CustomerCreateStatus
    {
        /// <summary>
        /// Members take the values 0 to 5 in declaration order, so Rejected is 0. It is also what a
        /// CreateCustomerResponse holds when Status is never assigned. Inserting or reordering
        /// members shifts the numbers of every member after the change.
        /// </summary>
        Rejected,
        Success,
        Error,
        LicenseNumberDuplicate,
        EmailAddressDuplicate,
        CustomerDuplicate
    }

    /// <summary>
    /// Outcome of creating a vehicle (values as CyleDor.DORTADOR.VehicleCreateStatus).
    /// </summary>
    public enum VehicleCreateStatus
    {
        /// <summary>
        /// Numbering again starts at 0 with Rejected, so an unset VehicleCreateStatus reads as
        /// Rejected and CustomerNotFound is 4.
        /// </summary>
        Rejected,
        Success,
        Error,
        LicenseNumberDuplicate,
        CustomerNotFound
    }

    /// <summary>
    /// Opening times of an organizational unit valid for a period (table DORTADOR_ZEITEINSTELLUNGEN);
    /// they replace the weekday times of DORTADORSettings within ValidFrom..ValidTo.
    /// </summary>
    public class DORTADORTimeSettings : WELROFEN.SharedObjects.Scheduling.DORTADORSettings
    {
        /// <summary>
        /// Index is a non-nullable long, so an instance built without it carries 0, while ValidFrom
        /// and ValidTo stay null unless set.
        /// </summary>
        public long Index { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
    }

    /// <summary>Account and address data of a DORTADOR user (customer).</summary>
    public class CustomerData
    {
        /// <summary>
        /// Both keys are nullable, so an account can be described with either, both or neither of
        /// them. The same pair of nullable longs recurs in Appointment, NewAppointment and the
        /// user-data requests.
        /// </summary>
        public long? CustomerNumber { get; set; }
        public long? ContactPersonIndex { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string CompanyName { get; set; }
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string EMailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string FaxNumber { get; set; }
    }

    /// <summary>A meeting point (table DORTADOR_TREFFPUNKT).</summary>
    public class MeetingPoint
    {
        public long? Index { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// OUNumber is an int? here, as in Appointment, GetAppointmentRangeDataRequest and
        /// CreateCustomerRequest. It is a long in GetAppointmentAvailabilityRequest and a long? in
        /// SearchAppointmentsRequest, and NewAppointment uses a long? OrganizationalUnitNumber.
        /// Moving a long into one of the int? fields needs an explicit cast, which in an unchecked
        /// context wraps values above Int32.MaxValue.
        /// </summary>
        public int? OUNumber { get; set; }
        /// <summary>
        /// The three flags are plain bools, so a MeetingPoint built without them reads as not
        /// enabled, not locked and not web. Priority defaults to 0, while Sort stays null.
        /// </summary>
        public bool IsEnabled { get; set; }
        public bool IsLocked { get; set; }
        public bool IsWeb { get; set; }
        public int Priority { get; set; }
        public int? Sort { get; set; }
        /// <summary>Types (services) it serves, by Symbol; empty: every type.</summary>
        public List<WELROFEN.SharedObjects.Scheduling.MeetingPointType> Types { get; set; }
        /// <summary>Default length of an appointment in minutes.</summary>
        public decimal? DefaultDuration { get; set; }
    }

    /// <summary>An appointment (table DORTADOR_ZEITPLAN) or, with Index null, a free slot.</summary>
    public class Appointment
    {
        public long? Index { get; set; }
        public long? MeetingPointIndex { get; set; }
        public string MeetingPointName { get; set; }
        public int? OUNumber { get; set; }
        /// <summary>
        /// FromDate and ToDate are non-nullable, so an Appointment that never had them set carries
        /// DateTime.MinValue for both rather than null.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public long? CustomerNumber { get; set; }
        public long? ContactPersonIndex { get; set; }
        public string Subject { get; set; }
        public string Information { get; set; }
        /// <summary>
        /// Type, DisplayType and RepetitiveType are plain ints with no enumeration attached in this
        /// class, and each defaults to 0.
        /// </summary>
        public int Type { get; set; }
        public int DisplayType { get; set; }
        public int RepetitiveType { get; set; }
        public long? Number { get; set; }
        public long? ReferenceNumber { get; set; }
        public string EmailAddress { get; set; }
        public bool IsEmailReminder { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsSMSReminder { get; set; }
        public bool IsWeb { get; set; }
    }

    /// <summary>Booking data of a new or changed appointment.</summary>
    public class NewAppointment
    {
        public long? OrganizationalUnitNumber { get; set; }
        public long? MeetingPointIndex { get; set; }
        public string MeetingPointType { get; set; }
        /// <summary>
        /// From and To are non-nullable DateTime values. IsWeb is a bool? here but a plain bool in
        /// Appointment and MeetingPoint, so copying it across needs a conversion such as
        /// GetValueOrDefault(), which turns null into false.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public long? Number { get; set; }
        public int Type { get; set; }
        public int Repetitive { get; set; }
        public long? ReferenceNumber { get; set; }
        public string Subject { get; set; }
        public string Information { get; set; }
        public bool? IsWeb { get; set; }
        /// <summary>
        /// timingRate is a double?, whereas GetAppointmentRangeDataRequest.TimingRate is a
        /// decimal?. Converting between them needs an explicit cast, and going from decimal to
        /// double can lose digits beyond double precision.
        /// </summary>
        public double? timingRate { get; set; }
        public long? CustomerNumber { get; set; }
        public long? ContactPersonIndex { get; set; }
        public string LicensePlateNumber { get; set; }
        public string EmailAddress { get; set; }
        public bool IsEmailReminder { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsSMSReminder { get; set; }
    }

    /// <summary>Booking data of an appointment that goes with a (repair) order.</summary>
    public class NewAppointmentOrder : NewAppointment
    {
        /// <summary>
        /// Because it inherits from NewAppointment, an order booking carries every appointment
        /// field and can be passed wherever a NewAppointment is expected. UseExistingOrder and
        /// DisableOrderCreation default to false, and the two order keys default to null.
        /// </summary>
        public long? UpdateOrderNumber { get; set; }
        public bool UseExistingOrder { get; set; }
        public long? OrderIndex { get; set; }
        public bool DisableOrderCreation { get; set; }
    }

    /// <summary>A stored tyre of a customer (table DORTADOR_REIFEN).</summary>
    public class Tyre
    {
        /// <summary>
        /// Index and Position default to 0. Depth is a decimal? and stays null when not set, which
        /// keeps a missing measurement apart from a measured 0.
        /// </summary>
        public long Index { get; set; }
        public string LicenseNumber { get; set; }
        public int Position { get; set; }
        public int Type { get; set; }
        public string ItemNumber { get; set; }
        public string Manufacturer { get; set; }
        public string Description { get; set; }
        public decimal? Depth { get; set; }
        public string StorageLocation { get; set; }
    }

    /// <summary>A vehicle of a customer (table DORTADOR_FAHRZEUGE).</summary>
    public class Vehicle
    {
        /// <summary>
        /// Index is a plain long while CustomerNumber is nullable, so a Vehicle in this shape can
        /// exist without an owner number.
        /// </summary>
        public long Index { get; set; }
        public long? CustomerNumber { get; set; }
        public string LicenseNumber { get; set; }
        public string VehicleType { get; set; }
        public string VehicleBrand { get; set; }
    }

    public class SetUserDataRequest
    {
        public string ID { get; set; }
        public string LicenseNumber { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
        public long? CustomerNumber { get; set; }
        public long? ContactPersonIndex { get; set; }
    }

    public class SetUserDataResponse
    {
        /// <summary>
        /// IsSuccessful defaults to false, so a response that is created but never filled in
        /// reports failure.
        /// </summary>
        public bool IsSuccessful { get; set; }
    }

    public class GetUserDataByEmailResponse
    {
        public bool IsSuccessful { get; set; }
        public string Error { get; set; }
        public bool IsContactPersonAccount { get; set; }
        /// <summary>
        /// Customer holds null unless assigned, independently of IsSuccessful and Error.
        /// </summary>
        public CustomerData Customer { get; set; }
    }

    public class GetLicenseNumberDataRequest
    {
        public string ID { get; set; }
        public long? CustomerNumber { get; set; }
        public long? ContactPersonIndex { get; set; }
    }

    public class LicenseNumberData
    {
        public string LicenseNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class GetLicenseNumberDataResponse
    {
        /// <summary>
        /// With no initializer, a new response holds null here rather than an empty list. Each
        /// entry pairs a licence number with a first and last name.
        /// </summary>
        public List<LicenseNumberData> LicenseNumbers { get; set; }
    }

    public class GetAppointmentRangeDataRequest
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        /// <summary>
        /// MeetingPointIndices starts as null, From and To are non-nullable DateTimes, and every
        /// other filter in this request is nullable.
        /// </summary>
        public List<long> MeetingPointIndices { get; set; }
        public bool? IsWeb { get; set; }
        public int? OUNumber { get; set; }
        public long? CustomerNumber { get; set; }
        public string MeetingPointType { get; set; }
        public decimal? TimingRate { get; set; }
    }

    public class GetAppointmentRangeDataResponse
    {
        public List<Appointment> Appointments { get; set; }
    }

    public class GetAppointmentAvailabilityRequest
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public long OUNumber { get; set; }
        public long? CustomerNumber { get; set; }
        public bool? IsWeb { get; set; }
    }

    public class GetAppointmentAvailabilityResponse
    {
        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. So a Local and a Utc key with
        /// equal ticks collide, and a key carrying a time of day does not match the same day at
        /// midnight.
        /// </summary>
        public Dictionary<DateTime, WELROFEN.SharedObjects.Scheduling.AppointmentAvailability> Availabilities { get; set; }
    }

    /// <summary>
    /// Carries no properties, so every instance sends the same empty request.
    /// </summary>
    public class GetVehicleTypesRequest
    {
    }

    /// <summary>Vehicle types: symbol to description.</summary>
    public class GetVehicleTypesResponse
    {
        public Dictionary<string, string> VehicleTypes { get; set; }
    }

    public class CreateCustomerRequest
    {
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string CompanyName { get; set; }
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// IsCompany is a plain bool and defaults to false, while the optional OUNumber is an int?
        /// like the one in MeetingPoint.
        /// </summary>
        public bool IsCompany { get; set; }
        public string SearchCode { get; set; }
        public string PhoneNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string EMailAddress { get; set; }
        public int? OUNumber { get; set; }
        public string LicenseNumber { get; set; }
        public string VehicleType { get; set; }
        public string Password { get; set; }
        public string VehicleBrand { get; set; }
    }

    public class CreateCustomerResponse
    {
        /// <summary>
        /// Both numbers are non-nullable, so a response for a failed creation still carries values,
        /// 0 if never set. Status decides whether they refer to a created customer.
        /// </summary>
        public long CustomerNumber { get; set; }
        public long ContactPersonIndex { get; set; }
        public CustomerCreateStatus Status { get; set; }
    }

    public class CreateVehicleRequest
    {
        public long CustomerNumber { get; set; }
        public string LicenseNumber { get; set; }
        public string VehicleType { get; set; }
        public string VehicleBrand { get; set; }
        public string VehicleBrandColumnName { get; set; }
    }

    public class CreateVehicleResponse
    {
        /// <summary>
        /// Index defaults to 0 and is returned with the LicenseNumber and a Status whose unset
        /// value is Rejected.
        /// </summary>
        public long Index { get; set; }
        public string LicenseNumber { get; set; }
        public VehicleCreateStatus Status { get; set; }
    }

    public class GetVehicleBrandsRequest
    {
        public string ColumnName { get; set; }
    }

    public class GetVehicleBrandsResponse
    {
        public List<string> VehicleBrands { get; set; }
    }

    public class SearchAppointmentsRequest
    {
        public long? OUNumber { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string Keyword { get; set; }
        public int? Type { get; set; }
        public long? ReferenceNumber { get; set; }
    }

    public class SearchAppointmentsResponse
    {
        /// <summary>
        /// Each DateTime key maps to a list of longs, and the same tick-only key equality as in the
        /// availability dictionary applies here.
        /// </summary>
        public Dictionary<DateTime, List<long>> Dates { get; set; }
    }

    public class IsOrderExistingRequest
    {
        public long CustomerNumber { get; set; }
        public string LicensePlateNumber { get; set; }
    }

    public class IsOrderExistingResponse
    {
        /// <summary>
        /// OrderIndex is a plain long, so when IsExisting is false it still holds a number, 0
        /// unless set.
        /// </summary>
        public bool IsExisting { get; set; }
        public long OrderIndex { get; set; }
    }

    public class GetPreparedDataRequest
    {
        /// <summary>
        /// A single plate number makes up the whole request, and the matching response returns one
        /// Information string that starts as null.
        /// </summary>
        public string LicensePlateNumber { get; set; }
    }

    public class GetPreparedDataResponse
    {
        public string Information { get; set; }
    }
}
