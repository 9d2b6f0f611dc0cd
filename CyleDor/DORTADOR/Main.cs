using System;
using System.Collections.Generic;
using System.Linq;
using WELROFEN.Globals.DTO;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using DORTADORSettings = WELROFEN.SharedObjects.Scheduling.DORTADORSettings;
using WELROFEN.LCFunctions.Scheduling;
using WELROFEN.LCFunctions.Web.DORTADOR;
using WELROFEN.SmartMethods;
using static CyleDor.Common.ServiceResponse;
using DBAccess = WELROFEN.DBAccess;
using LCFunctions = WELROFEN.LCFunctions;
using CreateCustomerRequest = CyleDor.DORTADOR.CreateCustomerRequest;
using CreateCustomerResponse = CyleDor.DORTADOR.CreateCustomerResponse;
using CreateVehicleRequest = CyleDor.DORTADOR.CreateVehicleRequest;
using CreateVehicleResponse = CyleDor.DORTADOR.CreateVehicleResponse;
using CustomerCreateStatus = CyleDor.DORTADOR.CustomerCreateStatus;
using GetAppointmentAvailabilityRequest = WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling.GetAppointmentAvailabilityRequest;
using GetAppointmentAvailabilityResponse = WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling.GetAppointmentAvailabilityResponse;
using GetAppointmentRangeDataRequest = CyleDor.DORTADOR.GetAppointmentRangeDataRequest;
using GetAppointmentRangeDataResponse = CyleDor.DORTADOR.GetAppointmentRangeDataResponse;
using GetAvailableMeetingPointsRequest = CyleDor.DORTADOR.GetAvailableMeetingPointsRequest;
using GetAvailableMeetingPointsResponse = CyleDor.DORTADOR.GetAvailableMeetingPointsResponse;
using GetLicenseNumberDataRequest = CyleDor.DORTADOR.GetLicenseNumberDataRequest;
using GetLicenseNumberDataResponse = CyleDor.DORTADOR.GetLicenseNumberDataResponse;
using GetMeetingPointsRequest = CyleDor.DORTADOR.GetMeetingPointsRequest;
using GetMeetingPointsResponse = CyleDor.DORTADOR.GetMeetingPointsResponse;
using GetPreparedDataRequest = CyleDor.DORTADOR.GetPreparedDataRequest;
using GetPreparedDataResponse = CyleDor.DORTADOR.GetPreparedDataResponse;
using GetUserDataByEmailRequest = CyleDor.DORTADOR.GetUserDataByEmailRequest;
using GetUserDataByEmailResponse = CyleDor.DORTADOR.GetUserDataByEmailResponse;
using GetVehicleBrandsRequest = CyleDor.DORTADOR.GetVehicleBrandsRequest;
using GetVehicleBrandsResponse = CyleDor.DORTADOR.GetVehicleBrandsResponse;
using GetVehicleTypesRequest = CyleDor.Shop.GetVehicleTypesRequest;
using GetVehicleTypesResponse = CyleDor.Shop.GetVehicleTypesResponse;
using IsAppointmentAvailableRequest = CyleDor.DORTADOR.IsAppointmentAvailableRequest;
using IsAppointmentAvailableResponse = CyleDor.DORTADOR.IsAppointmentAvailableResponse;
using IsOrderExistingRequest = CyleDor.DORTADOR.IsOrderExistingRequest;
using IsOrderExistingResponse = CyleDor.DORTADOR.IsOrderExistingResponse;
using NewAppointment = WELROFEN.SharedObjects.Scheduling.NewAppointment;
using NewAppointmentOrder = WELROFEN.SharedObjects.Scheduling.NewAppointmentOrder;
using Appointment = WELROFEN.SharedObjects.Scheduling.Appointment;
using MeetingPoint = WELROFEN.SharedObjects.Scheduling.Meetingpoint;
using SearchAppointmentsRequest = CyleDor.DORTADOR.SearchAppointmentsRequest;
using SearchAppointmentsResponse = CyleDor.DORTADOR.SearchAppointmentsResponse;
using SetUserDataRequest = CyleDor.DORTADOR.SetUserDataRequest;
using SetUserDataResponse = CyleDor.DORTADOR.SetUserDataResponse;
using VehicleCreateStatus = CyleDor.DORTADOR.VehicleCreateStatus;

namespace CyleDor.DORTADOR
{
	/// <summary>
	/// Solution for DORTADOR portal (Online meeting points and appointment scheduling).
	/// </summary>
	public class Main : IMain
	{
		#region General

		/// <summary>
		/// Changes the password of a user and returns success state.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="oldPassword">Old password.</param>
		/// <param name="newPassword">New password.</param>
		/// <param name="caller">Caller ID. caller = 0 - Not defined, caller = 1 - DORTADOR Web portal, caller = 2 - ALM PRO.</param>
		/// <returns>States if password change was successful.</returns>
		public bool ChangePassword(string connection, string id, string oldPassword, string newPassword, int caller)
		{
			bool success = false;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");
			if (string.IsNullOrWhiteSpace(oldPassword)) throw new ArgumentNullException("oldPassword");
			if (string.IsNullOrWhiteSpace(newPassword)) throw new ArgumentNullException("newPassword");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				success = DORTADORFunctions.ChangePassword(dbConnect, id, oldPassword, newPassword, caller);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Validates a user with a certain hash value (that contains password).
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="hash">The hased password string.</param>
		/// <param name="customerNumber">Additional output paramater in case of success, contains the customer number.</param>
		/// <param name="contactPersonIndex">Additional output paramater in case of success, contains the customer contact index.</param>
		/// <returns>States if user validation was successful.</returns>
		public bool ValidateUser(string connection, string id, string hash, out long? customerNumber, out long? contactPersonIndex)
		{
			bool success = false;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");
			if (string.IsNullOrWhiteSpace(hash)) throw new ArgumentNullException("hash");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				success = DORTADORFunctions.ValidateUser(dbConnect, id, hash, out customerNumber, out contactPersonIndex);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Gets the general settings of DORTADOR.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="organizationalUnit">Organizational unit on that time settings are valid - optional.</param>
		/// <param name="date">Date that specifies which time settings apply / are valid - optional.</param>
		/// <returns>DORTADOR general settings.</returns>
		public DORTADORSettings GetSettings(string connection, long? organizationalUnit, DateTime? date)
		{
			DORTADORSettings data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<DORTADORSettings>(DORTADORFunctions.GetSettings(dbConnect, organizationalUnit, date, true));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets all settings of DORTADOR.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <returns>List of all DORTADOR settings.</returns>
		public List<DORTADORSettings> GetAllSettings(string connection)
		{
			List<DORTADORSettings> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<DORTADORSettings>>(DORTADORFunctions.GetAllSettings(dbConnect, true));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets all time settings of DORTADOR.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <returns>List of all DORTADOR time settings.</returns>
		public List<DORTADORTimeSettings> GetTimeSettings(string connection)
		{
			List<DORTADORTimeSettings> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<DORTADORTimeSettings>>(DORTADORFunctions.GetTimeSettings(dbConnect, true));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets user data by email.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>User data.</returns>
		public GetUserDataByEmailResponse GetUserDataByEmail(GetUserDataByEmailRequest request)
		{
			GetUserDataByEmailResponse data = null;
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
			if (string.IsNullOrWhiteSpace(request.EmailAddress)) throw new ArgumentNullException("request.EmailAddress");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				data = DTOConverter.ConvertDTOGeneric<GetUserDataByEmailResponse>(DORTADORFunctions.GetUserDataByEmail(dbConnect, systemSettings, request.EmailAddress));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets user account data.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <param name="contactPersonIndex">Contact person index.</param>
		/// <returns>User account data.</returns>
		public CustomerData GetUserData(string connection, string id, long? customerNumber, long? contactPersonIndex)
		{
			CustomerData data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				data = DTOConverter.ConvertDTOGeneric<CustomerData>(DORTADORFunctions.GetUserData(dbConnect, systemSettings, id, customerNumber, contactPersonIndex));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Sets user account data.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Success state.</returns>
		public SetUserDataResponse SetUserData(SetUserDataRequest request)
		{
			SetUserDataResponse response = new SetUserDataResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
			if (string.IsNullOrWhiteSpace(request.ID)) throw new ArgumentNullException("request.ID");
			if (string.IsNullOrWhiteSpace(request.LicenseNumber)) throw new ArgumentNullException("request.LicenseNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response = DTOConverter.ConvertDTOGeneric<SetUserDataResponse>(DORTADORFunctions.SetUserData(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.SetUserDataRequest>(request)));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets a list of available customer appointments depending on the specified customer number, license number and contact person inde (at least customer number or license number mus be specified).
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <param name="licensePlateNumber">License number.</param>
		/// <param name="contactPersonIndex">Customer contact index.</param>
		/// <returns>A list of available appointments.</returns>
		public List<Appointment> GetUserAppointments(string connection, double customerNumber, string licensePlateNumber, long? contactPersonIndex)
		{
			List<Appointment> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (double.IsNaN(customerNumber)) throw new ArgumentNullException("customerNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<Appointment>>(DORTADORFunctions.GetUserAppointments(dbConnect, customerNumber, licensePlateNumber, contactPersonIndex));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets a user appointment by index.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <param name="index">Index.</param>
		/// <returns>Returns the requested appointment.</returns>
		public Appointment GetUserAppointment(string connection, double customerNumber, long index)
		{
			Appointment data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (double.IsNaN(customerNumber)) throw new ArgumentNullException("customerNumber");
			if (index == long.MinValue || index <= 0) throw new ArgumentNullException("customerNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<Appointment>(DORTADORFunctions.GetUserAppointment(dbConnect, customerNumber, index));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Returns a list of available license numbers.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <param name="contactPersonIndex">Contact person index.</param>
		/// <returns>List of available license numbers.</returns>
		public List<string> GetLicenseNumbers(string connection, string id, long? customerNumber, long? contactPersonIndex)
		{
			List<string> data = new List<string>();
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DORTADORFunctions.GetLicenseNumbers(dbConnect, id, customerNumber, contactPersonIndex);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets license number data.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>License number data.</returns>
		public GetLicenseNumberDataResponse GetLicenseNumberData(GetLicenseNumberDataRequest request)
		{
			GetLicenseNumberDataResponse response = new GetLicenseNumberDataResponse();
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");
			if (string.IsNullOrWhiteSpace(request.ID)) throw new ArgumentNullException("request.ID");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response = DTOConverter.ConvertDTOGeneric<GetLicenseNumberDataResponse>(DORTADORFunctions.GetLicenseNumberData(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.GetLicenseNumberDataRequest>(request)));
				response.InformationList = new List<Information>();
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets or overwrites the password of a user by email.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="emailAddress">Email address.</param>
		/// <returns>Password of the user.</returns>
		public string GetPassword(string connection, string id, string emailAddress)
		{
			string error;
			return GetPasswordOverwrite(connection, id, emailAddress, out error);
		}

		/// <summary>
		/// Gets and overwrites the password of a user by email.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="emailAddress">Email address.</param>
		/// <param name="error">Error string.</param>
		/// <param name="overwriteEmail">Optional parameter (False, if undefined), indicates if current email address of the user should be overwritten by parameter email address.</param>
		/// <returns>Password of the user.</returns>
		public string GetPasswordOverwrite(string connection, string id, string emailAddress, out string error, bool? overwriteEmail = null)
		{
			string password = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");
			if (string.IsNullOrWhiteSpace(emailAddress)) throw new ArgumentNullException("emailAddress");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				password = DORTADORFunctions.GetPasswordOverwrite(dbConnect, id, emailAddress, out error, overwriteEmail);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return password;
		}

		#endregion

		#region Meeting points

		/// <summary>
		/// Gets meeting point data.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Meeting point data.</returns>
		public GetMeetingPointsResponse GetMeetingPoints(GetMeetingPointsRequest request)
		{
			GetMeetingPointsResponse data = new GetMeetingPointsResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				data.MeetingPoints = DTOConverter.ConvertDTOGeneric<List<MeetingPoint>>(DORTADORFunctions.GetMeetingPoints(dbConnect, request.IsEnabled, request.OUNumber != null ? (long?)request.OUNumber : null, null, request.IsWeb, null, request.CustomerNumber));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets enabled meeting is available for web portal.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="isWeb">Parameter (True, if defined), indicates if meeting point is available for web portal.</param>
		/// <returns>The meeting point data.</returns>
		public List<MeetingPoint> GetMeetingPoints(string connection, bool? isWeb = null)
		{
			List<MeetingPoint> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<MeetingPoint>>(DORTADORFunctions.GetMeetingPoints(dbConnect, true, null, null, isWeb, null, null));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets enabled meeting is available for web portal depending on Organizational unit .
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="organizationalUnitNumber">Organizational unit number. Parameter (Zero, if undefined), indicates meeting points of organizational unit.</param>
		/// <param name="isWeb">Parameter (True, if defined), indicates if meeting point is available for web portal.</param>
		/// <returns>The meeting point data.</returns>
		public List<MeetingPoint> GetMeetingPointsInOU(string connection, double organizationalUnitNumber, bool? isWeb = null)
		{
			List<MeetingPoint> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (double.IsNaN(organizationalUnitNumber)) throw new ArgumentNullException("organizationalUnitNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<MeetingPoint>>(DORTADORFunctions.GetMeetingPoints(dbConnect, true, (long?)Converter.ParseIntN(organizationalUnitNumber), null, isWeb, null, null));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets the number of available appointment dates by meeting points for a certain time span and other meeting point filters.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>List of available meeting points.</returns>
		public GetAvailableMeetingPointsResponse GetAvailableMeetingPoints(GetAvailableMeetingPointsRequest request)
		{
			GetAvailableMeetingPointsResponse response = new GetAvailableMeetingPointsResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response.MeetingPoints = DTOConverter.ConvertDTOGeneric<List<MeetingPoint>>(DORTADORFunctions.GetAvailableMeetingPoints(dbConnect, request.From, request.To, request.OUNumber != null ? (long?)request.OUNumber : null, request.MeetingPointType, request.IsWeb, request.TimingRate, request.CustomerNumber));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets the distinct indexes of available meeting points within a certain time span and optional filters.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="from">From date.</param>
		/// <param name="to">To date.</param>
		/// <param name="meetingPointType">Meeting point type. Parameter (empty, if undefined), indicates any meeting point type.</param>
		/// <param name="isWeb">Parameter (True, if defined), indicates if meeting point is available for web portal.</param>
		/// <returns>List of available meeting point indexes.</returns>
		public List<long> GetAvailableMeetingPoints(string connection, DateTime from, DateTime to, string meetingPointType = "", bool? isWeb = null)
		{
			List<long> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (from == DateTime.MinValue) throw new ArgumentNullException("from");
			if (to == DateTime.MinValue) throw new ArgumentNullException("to");
			if (from > to) throw new ArgumentException("From date must not be greater than to date!", "from/to");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				var meetingPoints = DORTADORFunctions.GetAvailableMeetingPoints(dbConnect, from, to, null, meetingPointType, isWeb, null, null);
				if (meetingPoints != null) data = meetingPoints.Select(x => x.Index.Value).Distinct().ToList();
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets the distinct indexes of available meeting points within a certain time span and optional filters depending on organizational unit number.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="organizationalUnitNumber">Organizational unit number. Parameter (Zero, if undefined), indicates meeting points of organizational unit.</param>
		/// <param name="from">From date.</param>
		/// <param name="to">To date.</param>
		/// <param name="meetingPointType">Meeting point type. Parameter (empty, if undefined), indicates any meeting point type.</param>
		/// <param name="isWeb">Parameter (True, if defined), indicates if meeting point is available for web portal.</param>
		/// <param name="timingRate">Timing rate. Parameter (NULL, if undefined), indicates any meeting point type.</param>
		/// <returns>List of available meeting point indexes.</returns>
		public List<long> GetAvailableMeetingPointsInOU(string connection, double organizationalUnitNumber, DateTime from, DateTime to, string meetingPointType = "", bool? isWeb = null, double? timingRate = null)
		{
			List<long> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (from == DateTime.MinValue) throw new ArgumentNullException("from");
			if (to == DateTime.MinValue) throw new ArgumentNullException("to");
			if (from > to) throw new ArgumentException("From date must not be greater than to date!", "from/to");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				var meetingPoints = DORTADORFunctions.GetAvailableMeetingPoints(dbConnect, from, to, (long?)Converter.ParseIntN(organizationalUnitNumber), meetingPointType, isWeb, Converter.ParseDecimalN(timingRate), null);
				if (meetingPoints != null) data = meetingPoints.Select(x => x.Index.Value).Distinct().ToList();
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		#endregion

		#region Scheduling

		/// <summary>
		/// Indicates if an appointment (as data range) for a certain meeting point is available.
		/// <para>Hint: This function does not support all appointment dates of time index meeting points.</para>
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Is appointment available?</returns>
		public IsAppointmentAvailableResponse IsAppointmentAvailable(IsAppointmentAvailableRequest request)
		{
			IsAppointmentAvailableResponse response = new IsAppointmentAvailableResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (request.From == DateTime.MinValue) throw new ArgumentNullException("request.From");
			if (request.To == DateTime.MinValue) throw new ArgumentNullException("request.To");
			if (request.From > request.To) throw new ArgumentException("From date must not be greater than to date!", "request.From/request.To");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response.IsAvailable = SchedulingFunctions.IsAppointmentAvailable(dbConnect, request.MeetingPointIndex, request.From, request.To, request.AppointmentIndex);
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets an appointment by index.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="index">Index.</param>
		/// <returns>Appointment data.</returns>
		public Appointment GetAppointment(string connection, long index)
		{
			Appointment data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (index == long.MinValue || index <= 0) throw new ArgumentNullException("customerNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<Appointment>(DORTADORFunctions.GetAppointment(dbConnect, index));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Adds a new appointment.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="data">New appointment.</param>
		/// <returns>Index of created appointment. A negative value indicates an error.</returns>
		public long AddAppointment(string connection, NewAppointment data)
		{
			long index = long.MinValue;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (data == null) throw new ArgumentNullException("data");
			if (data.From == DateTime.MinValue) throw new ArgumentNullException("data.From");
			if (data.To == DateTime.MinValue) throw new ArgumentNullException("data.To");
			if (data.From > data.To) throw new ArgumentException("From date must not be greater than to date!", "from/to");
			if ((data.MeetingPointIndex == null || data.MeetingPointIndex == 0) && data.OrganizationalUnitNumber == null) throw new ArgumentException("Meeting point index or organizational unit number must be declared!", "data.MeetingPointIndex/data.OrganizationalUnit");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				dbConnect.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);
				string error;
				index = DORTADORFunctions.AddAppointment(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.NewAppointment>(data), systemSettings, true, out error);

				if (index > 0) dbConnect.Commit();
				else dbConnect.Rollback();
			}
			catch
			{
				if (dbConnect != null) dbConnect.Rollback();
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return index;
		}

		/// <summary>
		/// Adds a new order appointment.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="data">New appointment</param>
		/// <returns>Index of created appointment. A negative value indicates an error.</returns>
		public long AddAppointmentOrder(string connection, NewAppointmentOrder data)
		{
			long index = long.MinValue;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (data == null) throw new ArgumentNullException("data");
			if (data.From == DateTime.MinValue) throw new ArgumentNullException("data.From");
			if (data.To == DateTime.MinValue) throw new ArgumentNullException("data.To");
			if (data.From > data.To) throw new ArgumentException("From date must not be greater than to date!", "from/to");
			if ((data.MeetingPointIndex == null || data.MeetingPointIndex == 0) && data.OrganizationalUnitNumber == null) throw new ArgumentException("Meeting point index or organizational unit number must be declared!", "data.MeetingPointIndex/data.OrganizationalUnit");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				dbConnect.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);
				string error;
				index = DORTADORFunctions.AddAppointmentOrder(dbConnect, systemSettings, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.NewAppointmentOrder>(data), true, true, out error);

				if (index > 0) dbConnect.Commit();
				else dbConnect.Rollback();
			}
			catch
			{
				if (dbConnect != null) dbConnect.Rollback();
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return index;
		}

		/// <summary>
		/// Updates an order appointment if it has no calculation lock (requires appointment index and order number).
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="index">Index.</param>
		/// <param name="data">Order appointment data.</param>
		/// <returns>Success state.</returns>
		public bool UpdateAppointmentOrder (string connection, long index, NewAppointmentOrder data)
		{
			bool success = false;
			DBAccess.DBConnect dbConnect = null;

			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (data == null) throw new ArgumentNullException("data");
			if (data.UpdateOrderNumber <= 0) throw new ArgumentNullException("data.UpdateOrderNumber");

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);
				success = DORTADORFunctions.UpdateAppointmentOrder(dbConnect, systemSettings, index, true, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.NewAppointmentOrder>(data));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Updates an appointment if it has no order lock (requires appointment index).
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="index">Index.</param>
		/// <param name="data">Appointment data.</param>
		/// <returns>Success state.</returns>
		public bool UpdateAppointment(string connection, long index, NewAppointment data)
		{
			bool success = false;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (index <= 0) throw new ArgumentNullException("index");
			if (data == null) throw new ArgumentNullException("data");
			if (data.From == DateTime.MinValue) throw new ArgumentNullException("data.From");
			if (data.To == DateTime.MinValue) throw new ArgumentNullException("data.To");
			if (data.From > data.To) throw new ArgumentException("From date must not be greater than to date!", "from/to");
			if (data.MeetingPointIndex == null || data.MeetingPointIndex == 0) throw new ArgumentException("Meeting point index must be declared!", "data.MeetingPointIndex");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				dbConnect.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);
				string error;
				if ((success = DORTADORFunctions.UpdateAppointment(dbConnect, systemSettings, index, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.NewAppointment>(data), true, out error)))
				{
					if (data.Number != null)
					{
						string _sql = "SELECT t.name FROM dortador_treffpunkt t, dortador_zeitplan z WHERE t.inx = z.treffpunkt_inx AND z.inx = :inx";
						dbConnect.CreateCommand();
						dbConnect.AddParameter("inx", DBAccess.GarletixDBType.Number, index);
						string meetingPointName = dbConnect.ExecuteScalar(_sql).ToString();
						string annahmeText = string.Format("{0} {1}", meetingPointName, data.From.ToString("dd.MM. HH:mm"));

						string annahmeTextDatabaseField = "annahmetext";
						if (systemSettings.DORTADORUseRepairUser10) annahmeTextDatabaseField = "user10";

						_sql = string.Format(@"UPDATE reparatur SET {0} = :text WHERE reparatur.nummer = " +
																 @"(SELECT a.nummer FROM angebote a WHERE a.angebotsnummer = :angebotsnummer)", annahmeTextDatabaseField);
						dbConnect.CreateCommand();
						dbConnect.AddParameter("text", DBAccess.GarletixDBType.Varchar, Converter.StringCut(annahmeText, 40));
						dbConnect.AddParameter("angebotsnummer", DBAccess.GarletixDBType.Number, data.Number);
						dbConnect.ExecuteCommand(_sql);
					}

					dbConnect.Commit();
				}
				else dbConnect.Rollback();
			}
			catch
			{
				if (dbConnect != null) dbConnect.Rollback();
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Deletes an appointment (only possible if no order number is attached) based on index and customer number.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <param name="index">Index.</param>
		/// <returns>Success state.</returns>
		public bool DeleteAppointment(string connection, double customerNumber, long index)
		{
			bool success = false;

			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (double.IsNaN(customerNumber)) throw new ArgumentNullException("customerNumber");
			if (index <= 0) throw new ArgumentOutOfRangeException("index", index, "Index must be greater tahn zero!");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				dbConnect.BeginTransaction();
				string error;
				success = DORTADORFunctions.DeleteAppointmentByIndex(dbConnect, systemSettings, index, true, true, out error, Converter.ParseLongN(customerNumber), true);

				if (success) dbConnect.Commit();
				else dbConnect.Rollback();
			}
			catch
			{
				if (dbConnect != null) dbConnect.Rollback();
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Deletes an appointment (only possible if no order number is attached) based on index.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="index">Index.</param>
		/// <returns>Success state.</returns>
		public bool DeleteAppointmentByIndex(string connection, long index)
		{
			bool success = false;

			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (index <= 0) throw new ArgumentOutOfRangeException("index", index, "Index must be greater tahn zero!");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				dbConnect.BeginTransaction();
				string error;
				success = DORTADORFunctions.DeleteAppointmentByIndex(dbConnect, systemSettings, index, true, true, out error, null, true);

				if (success) dbConnect.Commit();
				else dbConnect.Rollback();
			}
			catch
			{
				if (dbConnect != null) dbConnect.Rollback();
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Deletes multiple appointments (only possible if no order number is attached) based on appointment indexes.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="indizes">List of indexes</param>
		/// <returns>Success state.</returns>
		public bool DeleteAppointmentByIndizes(string connection, IEnumerable<long> indizes)
		{
			bool success = false;

			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (indizes == null) throw new ArgumentNullException("indizes");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);
				success = true;

				dbConnect.BeginTransaction();
				string error;

				foreach (var index in indizes)
					success &= DORTADORFunctions.DeleteAppointmentByIndex(dbConnect, systemSettings, index, true, true, out error, null, true);

				if (success) dbConnect.Commit();
				else dbConnect.Rollback();
			}
			catch
			{
				if (dbConnect != null) dbConnect.Rollback();
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		/// <summary>
		/// Gets all available appointments within a certain time span and based on a speified meeting point index list, returns also free and unavailable randes.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Contains a list of available appointment slots.</returns>
		public GetAppointmentRangeDataResponse GetAppointmentRangeData(GetAppointmentRangeDataRequest request)
		{
			GetAppointmentRangeDataResponse response = new GetAppointmentRangeDataResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response = DTOConverter.ConvertDTOGeneric<GetAppointmentRangeDataResponse>(DORTADORFunctions.GetAppointmentRangeData(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.GetAppointmentRangeDataRequest>(request)));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets all available appointments within a certain time span and based on a speified meeting point index list.
		/// </summary>
		/// <param name="connection">Connection string,</param>
		/// <param name="meetingPointIndizes">List of meeting point indexes.</param>
		/// <param name="from">Range from.</param>
		/// <param name="to">Range to.</param>
		/// <returns>List of available appointment slots.</returns>
		public List<Appointment> GetAppointmentRangeData(string connection, List<double> meetingPointIndizes, DateTime from, DateTime to)
		{
			List<Appointment> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (meetingPointIndizes == null) throw new ArgumentNullException("meetingPointIndizes");
			if (from == DateTime.MinValue) throw new ArgumentNullException("from");
			if (to == DateTime.MinValue) throw new ArgumentNullException("to");
			if (from > to) throw new ArgumentException("From date must not be greater than to date!", "from/to");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<Appointment>>(DORTADORFunctions.GetAppointmentRangeData(dbConnect, meetingPointIndizes, from, to));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets all available appointments within a certain time span and based on a speified organizational unit index list with optional additional parameters.
		/// </summary>
		/// <param name="connection">Connection string,</param>
		/// <param name="organizationalUnitNumber">Organizational unit number. Parameter (Zero, if undefined), indicates meeting points of organizational unit.</param>
		/// <param name="from">Range from.</param>
		/// <param name="to">Range to.</param>
		/// <param name="meetingPointType">Meeting point type. Parameter (empty, if undefined), indicates any meeting point type.</param>
		/// <param name="isWeb">Parameter (True, if defined), indicates if meeting point is available for web portal.</param>
		/// <param name="timingRate">Timing rate. Parameter (NULL, if undefined), indicates any meeting point type.</param>
		/// <returns>List of available appointment slots.</returns>
		public List<Appointment> GetAppointmentRangeDataByOU(string connection, double organizationalUnitNumber, DateTime from, DateTime to, string meetingPointType = "", bool? isWeb = null, double? timingRate = null)
		{
			List<Appointment> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (from == DateTime.MinValue) throw new ArgumentNullException("from");
			if (to == DateTime.MinValue) throw new ArgumentNullException("to");
			if (from > to) throw new ArgumentException("From date must not be greater than to date!", "from/to");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<Appointment>>(DORTADORFunctions.GetAppointmentRangeDataByOU(dbConnect, organizationalUnitNumber, from, to, meetingPointType, isWeb, timingRate));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		#endregion

		#region Vehicles

		/// <summary>
		/// Gets the list of user account tyres.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <returns>List of user account tyres.</returns>
		public List<Tyre> GetTyres(string connection, string id, double customerNumber)
		{
			List<Tyre> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");
			if (double.IsNaN(customerNumber)) throw new ArgumentNullException("customerNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<Tyre>>(DORTADORFunctions.GetTyres(dbConnect, id, customerNumber));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets user account vehicle data.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <returns>User account vehicle data.</returns>
		public Vehicle GetVehicle(string connection, string id, double customerNumber)
		{
			Vehicle data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");
			if (double.IsNaN(customerNumber)) throw new ArgumentNullException("customerNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<Vehicle>(DORTADORFunctions.GetVehicle(dbConnect, id, customerNumber));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Gets user account vehicles.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="customerNumber">Customer number.</param>
		/// <returns>List of user account vehicles.</returns>
		public IEnumerable<Vehicle> GetVehicles(string connection, double customerNumber)
		{
			List<Vehicle> data = null;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (double.IsNaN(customerNumber)) throw new ArgumentNullException("customerNumber");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				data = DTOConverter.ConvertDTOGeneric<List<Vehicle>>(DORTADORFunctions.GetVehicles(dbConnect, customerNumber));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Sets vehicle type data.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="id">Login/username.</param>
		/// <param name="vehicleType">Vehicle type.</param>
		/// <returns>Success state.</returns>
		public bool SetVehicleData(string connection, string id, string vehicleType)
		{
			bool success = false;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");
			if (string.IsNullOrWhiteSpace(id)) throw new ArgumentNullException("id");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				success = DORTADORFunctions.SetVehicleData(dbConnect, id, vehicleType);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return success;
		}

		#endregion

		#region Services

		/// <summary>
		/// Gets the timing rate of a certain service.
		/// </summary>
		/// <param name="connection">Connection string.</param>
		/// <param name="meetingPointType">Meeting point type, that contains the service that is requested.</param>
		/// <returns>The timing rate for appointment cacluclation in minutes (standard time amount).</returns>
		public int GetTimingRate(string connection, string meetingPointType)
		{
			int timingRate = 0;
			if (string.IsNullOrWhiteSpace(connection)) throw new ArgumentNullException("connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(connection);

				timingRate = DORTADORFunctions.GetTimingRate(dbConnect, meetingPointType);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return timingRate;
		}

		/// <summary>
		/// Gets the appointment availability.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Appointment availability data.</returns>
		public GetAppointmentAvailabilityResponse GetAppointmentAvailability(GetAppointmentAvailabilityRequest request)
		{
			GetAppointmentAvailabilityResponse response = null;
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response = DTOConverter.ConvertDTOGeneric<GetAppointmentAvailabilityResponse>(DORTADORFunctions.GetAppointmentAvailability(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.GetAppointmentAvailabilityRequest>(request)));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets vehicle type data from taxdb.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Vehicle type data.</returns>
		public GetVehicleTypesResponse GetVehicleTypes(GetVehicleTypesRequest request)
		{
			GetVehicleTypesResponse data = null;
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				data = DTOConverter.ConvertDTOGeneric<GetVehicleTypesResponse>(DORTADORFunctions.GetVehicleTypes(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.GetVehicleTypesRequest>(request)));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Creates/adds a new user database account.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Additional information, e.g. warnings.</returns>
		public CreateCustomerResponse CreateCustomer(CreateCustomerRequest request)
		{
			CreateCustomerResponse response = new CreateCustomerResponse();
			response.Type = ResultType.Error;
			response.Status = CustomerCreateStatus.Rejected;
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				response = DTOConverter.ConvertDTOGeneric<CreateCustomerResponse>(DORTADORFunctions.CreateCustomer(dbConnect, systemSettings, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.CreateCustomerRequest>(request)));
				response.Type = ResultType.Success;
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets vehicle brand data from taxdb.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Vehicle brand data.</returns>
		public GetVehicleBrandsResponse GetVehicleBrands(GetVehicleBrandsRequest request)
		{
			GetVehicleBrandsResponse data = new GetVehicleBrandsResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				data = DTOConverter.ConvertDTOGeneric<GetVehicleBrandsResponse>(DORTADORFunctions.GetVehicleBrands(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.GetVehicleBrandsRequest>(request)));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return data;
		}

		/// <summary>
		/// Searches appointments depending on parameters.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Serach results.</returns>
		public SearchAppointmentsResponse SearchAppointments(SearchAppointmentsRequest request)
		{
			SearchAppointmentsResponse response =new SearchAppointmentsResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);

				response = DTOConverter.ConvertDTOGeneric<SearchAppointmentsResponse>(DORTADORFunctions.SearchAppointments(dbConnect, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.SearchAppointmentsRequest>(request)));
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		#endregion

		#region Calculation

		/// <summary>
		/// Indicates if there is already an existing order appointment.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Success state.</returns>
		public IsOrderExistingResponse IsOrderExisting(IsOrderExistingRequest request)
		{
			IsOrderExistingResponse response = new IsOrderExistingResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				response = DTOConverter.ConvertDTOGeneric<IsOrderExistingResponse>(DORTADORFunctions.IsOrderExisting(dbConnect, systemSettings, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.IsOrderExistingRequest>(request)));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Gets prepared data.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Calculation job data.</returns>
		public GetPreparedDataResponse GetPreparedData(GetPreparedDataRequest request)
		{
			GetPreparedDataResponse response = new GetPreparedDataResponse();
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				response = DTOConverter.ConvertDTOGeneric<GetPreparedDataResponse>(DORTADORFunctions.GetPreparedData(dbConnect, systemSettings, DTOConverter.ConvertDTO<LCFunctions.Web.DORTADOR.GetPreparedDataRequest>(request)));
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		/// <summary>
		/// Creates/adds a new vehicle.
		/// </summary>
		/// <param name="request">Request data.</param>
		/// <returns>Additional information, e.g. warnings.</returns>
		public CreateVehicleResponse CreateVehicle(CreateVehicleRequest request)
		{
			CreateVehicleResponse response = new CreateVehicleResponse();
			response.Type = ResultType.Error;
			response.Status = VehicleCreateStatus.Rejected;
			if (request == null) throw new ArgumentNullException("request");
			if (string.IsNullOrWhiteSpace(request.Connection)) throw new ArgumentNullException("request.Connection");

			DBAccess.DBConnect dbConnect = null;

			try
			{
				dbConnect = new DBAccess.DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConnect);

				response = DTOConverter.ConvertDTOGeneric<CreateVehicleResponse>(DORTADORFunctions.CreateVehicle(dbConnect, systemSettings, DTOConverter.ConvertDTOGeneric<LCFunctions.Web.DORTADOR.CreateVehicleRequest>(request)));
				response.Type = ResultType.Success;
			}
			finally
			{
				if (dbConnect != null) dbConnect.CloseConnection();
			}

			return response;
		}

		#endregion
	}
}
