/*
 * Kinds of appointment; NotSpecified is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum AppointmentType
	{
		NotSpecified,
		Customer,
		Closed,
		FeastDay,
		Holiday,
		Maintenance,
		Task
	}
}
