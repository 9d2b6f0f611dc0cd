/*
 * NewAppointment's fields plus AppointmentID and an optional ExternalAppointmentID.
 */
namespace CyleDor.DORTADOR.API
{
	public class Appointment : NewAppointment
	{
		public long AppointmentID { get; set; }
		public long? ExternalAppointmentID { get; set; }
	}
}
