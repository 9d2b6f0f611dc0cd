/*
 * States of an appointment reservation; None is the zero default.
 */
namespace CyleDor.DORTADOR.API
{
	public enum AppointmentReservationState
	{
		None,
		Available,
		AlreadyAssigned,
		NoMoreValid
	}
}
