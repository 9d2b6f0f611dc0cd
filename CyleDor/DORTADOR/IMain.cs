/*
 * Declares a second WCF service contract for accounts, scheduling, meeting points, vehicles and
 * tyres; it fixes only the operation names and signatures that host and clients bind to. Older
 * operations take a connection string plus loose arguments, while newer ones take one request
 * object and return one response. The using aliases make Appointment, MeetingPoint and
 * NewAppointment here mean the WELROFEN scheduling types rather than the same-named
 * CyleDor.DORTADOR.API types, because an alias takes precedence over a type brought in by a using
 * namespace directive.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using CyleDor.DORTADOR.API;
using DORTADORSettings = WELROFEN.SharedObjects.Scheduling.DORTADORSettings;
using Appointment = WELROFEN.SharedObjects.Scheduling.Appointment;
using MeetingPoint = WELROFEN.SharedObjects.Scheduling.Meetingpoint;
using NewAppointment = WELROFEN.SharedObjects.Scheduling.NewAppointment;
using NewAppointmentOrder = WELROFEN.SharedObjects.Scheduling.NewAppointmentOrder;
using GetAppointmentAvailabilityRequest = WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling.GetAppointmentAvailabilityRequest;
using GetAppointmentAvailabilityResponse = WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling.GetAppointmentAvailabilityResponse;
using GetVehicleTypesRequest = CyleDor.Shop.GetVehicleTypesRequest;
using GetVehicleTypesResponse = CyleDor.Shop.GetVehicleTypesResponse;

namespace CyleDor.DORTADOR
{
    /// <summary>
    /// Without an explicit Name, WCF uses each method name as the operation name. Renaming a method
    /// therefore changes the contract for existing clients, and overloaded methods below need
    /// distinct Name values.
    /// </summary>
    [ServiceContract]
    public interface IMain
    {
        #region -Account Methods-

        [OperationContract]
        bool ChangePassword(string connection, string id, string oldPassword, string newPassword, int caller);

        /// <summary>
        /// WCF carries both out parameters back in the reply next to the bool result.
        /// </summary>
        [OperationContract]
        bool ValidateUser(string connection, string email, string hash, out long? customerNumber, out long? contactPersonIndex);

        // Get the DORTADOR settings for the organizational unit and date.
        [OperationContract]
        DORTADORSettings GetSettings(string connection, long? organizationalUnit, DateTime? date);

        // Get the DORTADOR settings for all organizational units.
        [OperationContract]
        List<DORTADORSettings> GetAllSettings(string connection);

        /// <summary>
        /// Returns the DORTADOR time settings.
        /// </summary>
        [OperationContract]
        List<DORTADORTimeSettings> GetTimeSettings(string connection);

        /// <summary>
        /// The customer can be looked up by id or by the Garletix customer number and contact person
        /// index.
        /// </summary>
        [OperationContract]
        CustomerData GetUserData(string connection, string id, long? customerNumber, long? contactPersonIndex);

        /// <summary>
        /// This operation takes a single request object, so new inputs can be added to the request
        /// type without changing the operation signature.
        /// </summary>
        [OperationContract]
        GetUserDataByEmailResponse GetUserDataByEmail(GetUserDataByEmailRequest request);

        [OperationContract]
        SetUserDataResponse SetUserData(SetUserDataRequest request);

        [OperationContract]
        bool SetVehicleData(string connection, string id, string vehicleType);

        #endregion


        #region -Older Appointment Methods-

        /// <summary>
        /// customerNumber is a double in these older methods but long? in ValidateUser and
        /// GetUserData. Callers converting between them must keep it within the integer range a
        /// double holds exactly.
        /// </summary>
        [OperationContract]
        Appointment GetUserAppointment(string connection, double customerNumber, long index);

        [OperationContract]
        List<Appointment> GetUserAppointments(string connection, double customerNumber, string licensePlateNumber, long? contactPersonIndex);

        [OperationContract]
        Appointment GetAppointment(string connection, long index);

        #endregion


        #region -Vehicle Methods-

        [OperationContract]
        List<string> GetLicenseNumbers(string connection, string id, long? customerNumber, long? contactPersonIndex);

        [OperationContract]
        GetLicenseNumberDataResponse GetLicenseNumberData(GetLicenseNumberDataRequest request);

        [OperationContract]
        CreateVehicleResponse CreateVehicle(CreateVehicleRequest request);

        #endregion


        #region -Locations and MeetingPoints Methods-

        /// <summary>
        /// Name gives this overload its own operation name, because WCF rejects a contract with two
        /// operations called GetMeetingPoints; clients see it as GetMeetingPointsCommon.
        /// </summary>
        [OperationContract(Name = "GetMeetingPointsCommon")]
        GetMeetingPointsResponse GetMeetingPoints(GetMeetingPointsRequest request);

        // Old method, new one makes use of request object.
        [OperationContract]
        [System.Obsolete("Please use GetMeetingPointsCommon")]
        List<MeetingPoint> GetMeetingPoints(string connection, bool? isWeb);

        // Old method, new one makes use of request object.
        [OperationContract]
        [System.Obsolete("Please use GetMeetingPointsCommon")]
        List<MeetingPoint> GetMeetingPointsInOU(string connection, double organizationalUnitNumber, bool? isWeb);


        /// <summary>
        /// Uses the same naming rule: the request-object overload is exposed as
        /// GetAvailableMeetingPointsCommon so that it can coexist with the loose-argument overload.
        /// </summary>
        [OperationContract(Name = "GetAvailableMeetingPointsCommon")]
        GetAvailableMeetingPointsResponse GetAvailableMeetingPoints(GetAvailableMeetingPointsRequest request);

        // Old method, new one makes use of request object.
        [OperationContract]
        [System.Obsolete("Please use GetAvailableMeetingPointsCommon")]
        List<long> GetAvailableMeetingPoints(string connection, DateTime from, DateTime to, string meetingPointType, bool? isWeb);

        /// <summary>
        /// Obsolete only raises a compiler warning for callers of this interface; the operation
        /// stays in the service contract and remains callable.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Please use GetAvailableMeetingPointsCommon")]
        List<long> GetAvailableMeetingPointsInOU(string connection, double organizationalUnitNumber, DateTime from, DateTime to, string meetingPointType, bool? isWeb, double? timingRate);

        #endregion


        #region -Appointment Methods-

        [OperationContract]
        IsAppointmentAvailableResponse IsAppointmentAvailable(IsAppointmentAvailableRequest request);

        [OperationContract]
        long AddAppointment(string connection, NewAppointment data);

        [OperationContract]
        long AddAppointmentOrder(string connection, NewAppointmentOrder data);


        [OperationContract]
        bool UpdateAppointment(string connection, long index, NewAppointment data);

        [OperationContract]
        bool UpdateAppointmentOrder(string connection, long index, NewAppointmentOrder data);


        [OperationContract]
        bool DeleteAppointment(string connection, double customerNumber, long index);

        [OperationContract]
        bool DeleteAppointmentByIndex(string connection, long index);

        /// <summary>
        /// WCF serializes the IEnumerable&lt;long&gt; argument as a list, so the service receives a
        /// materialized collection, not a lazy sequence.
        /// </summary>
        [OperationContract]
        bool DeleteAppointmentByIndizes(string connection, IEnumerable<long> indizes);


        /// <summary>
        /// Exposed as GetAppointmentRangeDataCommon, while the loose-argument overload below keeps
        /// the plain name GetAppointmentRangeData.
        /// </summary>
        [OperationContract(Name = "GetAppointmentRangeDataCommon")]
        GetAppointmentRangeDataResponse GetAppointmentRangeData(GetAppointmentRangeDataRequest request);

        [OperationContract]
        [System.Obsolete("Please use GetAppointmentRangeDataCommon")]
        List<Appointment> GetAppointmentRangeData(string connection, List<double> meetingPointIndizes, DateTime from, DateTime to);

        /// <summary>
        /// The null default for timingRate is inserted by the C# compiler at each call site. It
        /// only helps callers compiling against this interface, since WCF metadata does not carry
        /// it.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Please use GetAppointmentRangeDataCommon")]
        List<Appointment> GetAppointmentRangeDataByOU(string connection, double organizationalUnitNumber, DateTime from, DateTime to, string meetingPointType, bool? isWeb, double? timingRate = null);

        #endregion


        #region -Tyre Methods-

        [OperationContract]
        List<Tyre> GetTyres(string connection, string id, double customerNumber);

        #endregion


        #region -Vehicle Methods-

        [OperationContract]
        Vehicle GetVehicle(string connection, string id, double customerNumber);

        [OperationContract]
        IEnumerable<Vehicle> GetVehicles(string connection, double customerNumber);

        /// <summary>
        /// Returns an int, while the timingRate parameters above are double?, so a value read here
        /// widens without loss when passed back.
        /// </summary>
        [OperationContract]
        int GetTimingRate(string connection, string meetingPointType);

        [OperationContract]
        string GetPassword(string connection, string id, string emailAddress);

        /// <summary>
        /// error is an out parameter returned in the reply beside the string result; overwriteEmail
        /// has a compile-time null default like timingRate above.
        /// </summary>
        [OperationContract]
        string GetPasswordOverwrite(string connection, string id, string emailAddress, out string error, bool? overwriteEmail = null);

        #endregion


        #region -Parameter Methods-

        /// <summary>
        /// Through the aliases, these request and response types are the WELROFEN TC scheduling
        /// types, and those of GetVehicleTypes below come from CyleDor.Shop.
        /// </summary>
        [OperationContract]
        GetAppointmentAvailabilityResponse GetAppointmentAvailability(GetAppointmentAvailabilityRequest request);

        [OperationContract]
        GetVehicleTypesResponse GetVehicleTypes(GetVehicleTypesRequest request);

        [OperationContract]
        CreateCustomerResponse CreateCustomer(CreateCustomerRequest request);

        [OperationContract]
        GetVehicleBrandsResponse GetVehicleBrands(GetVehicleBrandsRequest request);

        [OperationContract]
        SearchAppointmentsResponse SearchAppointments(SearchAppointmentsRequest request);

        [OperationContract]
        IsOrderExistingResponse IsOrderExisting(IsOrderExistingRequest request);

        [OperationContract]
        GetPreparedDataResponse GetPreparedData(GetPreparedDataRequest request);

        #endregion
    }
}
