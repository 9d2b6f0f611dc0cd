/*
 * Availability states used by LocationDayState; None is the zero default.
 */
namespace CyleDor.DORTADOR.API
{
	public enum AvailabilityState
	{
		None,
		Available,
		NotAvailable,
		Closed,
		Expired
	}
}
