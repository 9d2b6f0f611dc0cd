/*
 * Names operations of the DORTADOR API. NotSpecified has value 0, so an unset ApiMethod field
 * holds it. Values follow declaration order, so reordering members changes their numbers.
 */
namespace CyleDor.DORTADOR.API
{
	public enum ApiMethod
	{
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
}
