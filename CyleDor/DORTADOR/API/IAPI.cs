/*
 * Declares the WCF service contract for appointments, locations, meeting points, mounting
 * partners, tyre storage and SMS, and holds no logic itself. Each operation takes one request
 * object and returns one matching response object, so a field can be added to a message without
 * changing an operation signature.
 */
using System.ServiceModel;


namespace CyleDor.DORTADOR.API
{
	/// <summary>
	/// With no Name or Namespace set, WCF derives the contract name from IAPI and each operation
	/// name from its method name, so renaming either breaks clients built against the current
	/// contract.
	/// </summary>
	[ServiceContract]
	public interface IAPI
	{
		[OperationContract]
		IsUserAuthorizedResponse IsUserAuthorized(IsUserAuthorizedRequest request);

		[OperationContract]
		AddOrUpdateAppointmentResponse AddOrUpdateAppointment(AddOrUpdateAppointmentRequest request);

		[OperationContract]
		GetAppointmentsByDateResponse GetAppointmentsByDate(GetAppointmentsByDateRequest request);

		[OperationContract]
		GetAppointmentDetailsResponse GetAppointmentDetails(GetAppointmentDetailsRequest request);

		[OperationContract]
		GetStorageDetailsByLicensePlateResponse GetStorageDetailsByLicensePlate(GetStorageDetailsByLicensePlateRequest request);

		[OperationContract]
		GetLocationsResponse GetLocations(GetLocationsRequest request);

		[OperationContract] 
		GetMeetingPointsResponse GetMeetingPoints(GetMeetingPointsRequest request);

		[OperationContract]
		UpdateLocationScheduleResponse UpdateLocationSchedule(UpdateLocationScheduleRequest request);

		[OperationContract]
		SetMeetingPointLockStateResponse SetMeetingPointLockState(SetMeetingPointLockStateRequest request);

		[OperationContract]	
		FindMountingPartnersResponse FindMountingPartners(FindMountingPartnersRequest request);

		[OperationContract]
		GetMountingPartnerInfoResponse GetMountingPartnerInfo(GetMountingPartnerInfoRequest request);

		[OperationContract]
		GetAvailableDaysByMonthResponse GetAvailableDaysByMonth(GetAvailableDaysByMonthRequest request);

		[OperationContract]
		GetAvailableAppointmentsByDateResponse GetAvailableAppointmentsByDate(GetAvailableAppointmentsByDateRequest request);

		[OperationContract]
		GetAvailableAppointmentsByPeriodResponse GetAvailableAppointmentsByPeriod(GetAvailableAppointmentsByPeriodRequest request);

		[OperationContract]
		CreateAppointmentReservationResponse CreateAppointmentReservation(CreateAppointmentReservationRequest request);

		[OperationContract] 
		GetAppointmentReservationStatusResponse GetAppointmentReservationStatus(GetAppointmentReservationStatusRequest request);

		[OperationContract]
		ConfirmAppointmentReservationResponse ConfirmAppointmentReservation(ConfirmAppointmentReservationRequest request);

		[OperationContract]
		SendSMSResponse SendSMS(SendSMSRequest request);
	}
}
